/*
 * Turns a CFE status number into a message code and fetches that code's description from pcfe025,
 * returning both through out parameters. execute stores the inputs, runs initialize and then
 * ExecutePrivate, and copies the result fields back to the caller; executeSubmit does the same
 * through SubmitImpl. A status outside 1 to 9 matches no branch, so the code stays 0 and 0 is
 * still passed to pcfe025.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pnuc036 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: this instance creates its own context, so cleanup also closes that
      /// context's connections.
      /// </summary>
      public pnuc036( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public pnuc036( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_CFEStatus ,
                           out short aP1_CFEMsgCod ,
                           out string aP2_CFEMsgDsc )
      {
         this.AV8CFEStatus = aP0_CFEStatus;
         this.AV9CFEMsgCod = 0 ;
         this.AV10CFEMsgDsc = "" ;
         initialize();
         ExecutePrivate();
         aP1_CFEMsgCod=this.AV9CFEMsgCod;
         aP2_CFEMsgDsc=this.AV10CFEMsgDsc;
      }

      public string executeUdp( short aP0_CFEStatus ,
                                out short aP1_CFEMsgCod )
      {
         // The description's out target is the unused field aP2_CFEMsgDsc; the text is returned
         // from AV10CFEMsgDsc instead.
         execute(aP0_CFEStatus, out aP1_CFEMsgCod, out aP2_CFEMsgDsc);
         return AV10CFEMsgDsc ;
      }

      public void executeSubmit( short aP0_CFEStatus ,
                                 out short aP1_CFEMsgCod ,
                                 out string aP2_CFEMsgDsc )
      {
         this.AV8CFEStatus = aP0_CFEStatus;
         this.AV9CFEMsgCod = 0 ;
         this.AV10CFEMsgDsc = "" ;
         SubmitImpl();
         aP1_CFEMsgCod=this.AV9CFEMsgCod;
         aP2_CFEMsgDsc=this.AV10CFEMsgDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Example: status 4 sets code 153, which pcfe025 then resolves to text.
         if ( AV8CFEStatus == 1 )
         {
            AV9CFEMsgCod = 158 ;
         }
         else if ( AV8CFEStatus == 2 )
         {
            AV9CFEMsgCod = 157 ;
         }
         else if ( AV8CFEStatus == 3 )
         {
            AV9CFEMsgCod = 159 ;
         }
         else if ( AV8CFEStatus == 4 )
         {
            AV9CFEMsgCod = 153 ;
         }
         else if ( AV8CFEStatus == 5 )
         {
            AV9CFEMsgCod = 155 ;
         }
         else if ( AV8CFEStatus == 6 )
         {
            AV9CFEMsgCod = 154 ;
         }
         else if ( AV8CFEStatus == 7 )
         {
            AV9CFEMsgCod = 156 ;
         }
         else if ( AV8CFEStatus == 8 )
         {
            AV9CFEMsgCod = 172 ;
         }
         else if ( AV8CFEStatus == 9 )
         {
            AV9CFEMsgCod = 260 ;
         }
         GXt_char1 = AV10CFEMsgDsc;
         // GXt_char1 receives pcfe025's output before it is copied to AV10CFEMsgDsc.
         new pcfe025(context ).execute(  AV9CFEMsgCod,  0L, out  GXt_char1) ;
         AV10CFEMsgDsc = GXt_char1;
         // Cleanup runs here, after the description is set and before execute copies the results
         // out.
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
         AV10CFEMsgDsc = "" ;
         GXt_char1 = "" ;
      }

      private short AV8CFEStatus ;
      private short AV9CFEMsgCod ;
      private string GXt_char1 ;
      private string AV10CFEMsgDsc ;
      /// <summary>
      /// These fields exist only as out targets for executeUdp's call to execute.
      /// </summary>
      private short aP1_CFEMsgCod ;
      private string aP2_CFEMsgDsc ;
   }

}
