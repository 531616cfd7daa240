using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.common.notifications
{
/// <summary>
/// The custom data of a push message as JSON, which sendeventtargets (an event) and
/// sendnotificationtargets (a notification) hand to the provider; no part holds it. The event sent
/// is the event itself, or the notification's default action's event; its name and parameters
/// (name and value each) are written as a JSON object through its siblings serializejson and
/// pushjsonencode, and the result is logged through printdebug.
/// </summary>
public class getcustomdatajson : GXProcedure
{
   public getcustomdatajson( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GeneXusCoreDS", true);
   }

   public getcustomdatajson( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( GXProperties aP0_PushConfig ,
                        SdtNotification aP1_Notification ,
                        SdtEvent aP2_Event ,
                        bool aP3_IsEvent ,
                        ref GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                        out String aP5_JSONData )
   {
      this.AV8PushConfig = aP0_PushConfig;
      this.AV9Notification = aP1_Notification;
      this.AV10Event = aP2_Event;
      this.AV11IsEvent = aP3_IsEvent;
      this.AV12Messages = aP4_Messages;
      this.AV13JSONData = "" ;
      initialize();
      ExecutePrivate();
      aP4_Messages=this.AV12Messages;
      aP5_JSONData=this.AV13JSONData;
   }

   protected override void ExecutePrivate( )
   {
      if ( ! AV11IsEvent )
      {
         AV10Event = AV9Notification.gxTpr_Actions.gxTpr_Defaultaction.gxTpr_Event;
      }
      AV14JsonObj.Set("Name", AV10Event.gxTpr_Name);
      AV15Array = "";
      AV18GXV1 = 1;
      while ( AV18GXV1 <= AV10Event.gxTpr_Parameters.Count )
      {
         AV16Parameter = ((SdtEvent_Parameter)AV10Event.gxTpr_Parameters.Item(AV18GXV1));
         new pushjsonencode(context ).execute( StringUtil.Trim( AV16Parameter.gxTpr_Name), out  GXt_char1) ;
         new pushjsonencode(context ).execute( AV16Parameter.gxTpr_Value, out  GXt_char2) ;
         AV15Array = AV15Array + (String.IsNullOrEmpty(AV15Array) ? "" : ",") + StringUtil.Format( "{\"Name\":\"%1\",\"Value\":\"%2\"}", GXt_char1, GXt_char2, "", "", "", "", "", "", "");
         AV18GXV1 = (int)(AV18GXV1+1);
      }
      AV14JsonObj.Set("Parameters", "["+AV15Array+"]");
      new serializejson(context ).execute( AV14JsonObj, out  GXt_char1) ;
      AV13JSONData = "{" + GXt_char1 + "}";
      new printdebug(context ).execute( AV8PushConfig, "Custom data: " + AV13JSONData) ;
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

   public override void initialize( )
   {
      AV14JsonObj = new GXProperties();
      AV15Array = "";
      GXt_char1 = "";
      GXt_char2 = "";
      AV16Parameter = new SdtEvent_Parameter(context);
   }

   private int AV18GXV1 ;
   private bool AV11IsEvent ;
   private String AV13JSONData ;
   private String AV15Array ;
   private String GXt_char1 ;
   private String GXt_char2 ;
   private GXProperties AV8PushConfig ;
   private GXProperties AV14JsonObj ;
   private SdtNotification AV9Notification ;
   private SdtEvent AV10Event ;
   private SdtEvent_Parameter AV16Parameter ;
   private GXBaseCollection<SdtMessages_Message> AV12Messages ;
}

}
