/*
 * Returns as JSON the values of the gxdomainindagenteresp domain with their descriptions, either
 * all of them or only the one requested. ExecutePrivate fills a collection of items, serializes it
 * into AV14JSON, and reports problems through the error code, description and exception outputs. A
 * blank request lists every value. A value outside the domain yields error 101 and no item. Any
 * exception is caught and turned into error 101 with a pcfe025 message followed by the exception
 * text.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pnuc496 : GXProcedure
   {
      public pnuc496( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc496( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_IndAgenteResp ,
                           out string aP1_JSON ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc ,
                           out string aP4_Exception )
      {
         this.AV11IndAgenteResp = aP0_IndAgenteResp;
         this.AV14JSON = "" ;
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         this.AV16Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_JSON=this.AV14JSON;
         aP2_ErrorCode=this.AV9ErrorCode;
         aP3_ErrorDsc=this.AV10ErrorDsc;
         aP4_Exception=this.AV16Exception;
      }

      /// <summary>
      /// Returns the exception text as its result, and the other three outputs through out
      /// parameters. aP4_Exception is a field here and only receives the copy made by execute.
      /// </summary>
      public string executeUdp( string aP0_IndAgenteResp ,
                                out string aP1_JSON ,
                                out short aP2_ErrorCode ,
                                out string aP3_ErrorDsc )
      {
         execute(aP0_IndAgenteResp, out aP1_JSON, out aP2_ErrorCode, out aP3_ErrorDsc, out aP4_Exception);
         return AV16Exception ;
      }

      public void executeSubmit( string aP0_IndAgenteResp ,
                                 out string aP1_JSON ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc ,
                                 out string aP4_Exception )
      {
         this.AV11IndAgenteResp = aP0_IndAgenteResp;
         this.AV14JSON = "" ;
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         this.AV16Exception = "" ;
         SubmitImpl();
         aP1_JSON=this.AV14JSON;
         aP2_ErrorCode=this.AV9ErrorCode;
         aP3_ErrorDsc=this.AV10ErrorDsc;
         aP4_Exception=this.AV16Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            AV14JSON = "" ;
            // The collection left by initialize is cleared and then replaced by a new empty one,
            // so each run starts with no items.
            AV15SDT_Indicadores_AgenteResponsable.Clear();
            AV15SDT_Indicadores_AgenteResponsable = new GXBaseCollection<SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem>( context, "SDT_Indicadores_AgenteResponsableItem", "");
            // Only trailing spaces are trimmed for this test, so input made only of spaces counts
            // as empty and asks for the whole list.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV11IndAgenteResp), "") == 0 )
            {
               AV18GXV1 = gxdomainindagenteresp.getValues();
               AV19GXV2 = 1;
               // The domain list is indexed from 1, so the index runs from 1 to Count inclusive.
               // Values are added with their descriptions in the order the domain returns them.
               while ( AV19GXV2 <= AV18GXV1.Count )
               {
                  AV8AuxIndAgenteResp = ((string)AV18GXV1.Item(AV19GXV2));
                  AV13Item = new SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem(context);
                  AV13Item.gxTpr_Indagenteresp = AV8AuxIndAgenteResp;
                  AV13Item.gxTpr_Indagenterespdescritivo = gxdomainindagenteresp.getDescription(context,AV8AuxIndAgenteResp);
                  AV15SDT_Indicadores_AgenteResponsable.Add(AV13Item, 0);
                  AV19GXV2 = (int)(AV19GXV2+1);
               }
            }
            else
            {
               // A single requested value is first looked up among the domain values. It is
               // compared as given, without the trim used for the emptiness test.
               AV12isExiste = false;
               AV20GXV3 = gxdomainindagenteresp.getValues();
               AV21GXV4 = 1;
               while ( AV21GXV4 <= AV20GXV3.Count )
               {
                  AV8AuxIndAgenteResp = ((string)AV20GXV3.Item(AV21GXV4));
                  if ( StringUtil.StrCmp(AV11IndAgenteResp, AV8AuxIndAgenteResp) == 0 )
                  {
                     AV12isExiste = true;
                     // The search stops at the first match.
                     if (true) break;
                  }
                  AV21GXV4 = (int)(AV21GXV4+1);
               }
               if ( AV12isExiste )
               {
                  AV13Item = new SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem(context);
                  AV13Item.gxTpr_Indagenteresp = AV11IndAgenteResp;
                  AV13Item.gxTpr_Indagenterespdescritivo = gxdomainindagenteresp.getDescription(context,AV11IndAgenteResp);
                  AV15SDT_Indicadores_AgenteResponsable.Add(AV13Item, 0);
               }
               else
               {
                  // Example: a value absent from the domain sets error 101 and the not-found
                  // message and adds nothing. The empty collection is still serialized into
                  // AV14JSON afterwards.
                  AV9ErrorCode = 101;
                  AV10ErrorDsc = "¡Indicador no encontrado!";
               }
            }
            AV14JSON = AV15SDT_Indicadores_AgenteResponsable.ToJSonString(false);
         }
         catch ( Exception e )
         {
            // Uses the same code 101 as the not-found case. The two can be told apart because only
            // this path fills AV16Exception. AV14JSON stays empty if the failure came before
            // serialization.
            AV9ErrorCode = 101;
            GXt_char1 = AV16Exception;
            new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
            AV16Exception = (string)(GXt_char1);
            AV17auxException = e.ToString();
            // The result is the pcfe025 text for code 101, then a colon and a space, then the full
            // exception text including its stack trace.
            AV16Exception = AV16Exception + ": " + AV17auxException;
            // cleanup also runs on this path before returning, so every exit releases the context
            // once.
            cleanup();
            if (true) return;
         }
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
         // Resets the outputs and builds empty collections and a blank item, so ExecutePrivate can
         // call Clear on the collection before replacing it.
         AV14JSON = "" ;
         AV10ErrorDsc = "" ;
         AV16Exception = "" ;
         AV15SDT_Indicadores_AgenteResponsable = new GXBaseCollection<SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem>( context, "SDT_Indicadores_AgenteResponsableItem", "");
         AV18GXV1 = new GxSimpleCollection<string>();
         AV8AuxIndAgenteResp = "0";
         AV13Item = new SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem(context);
         AV20GXV3 = new GxSimpleCollection<string>();
         GXt_char1 = "";
         AV17auxException = "";
      }

      private short AV9ErrorCode ;
      private int AV19GXV2 ;
      private int AV21GXV4 ;
      private string GXt_char1 ;
      private bool AV12isExiste ;
      private string AV14JSON ;
      private string AV11IndAgenteResp ;
      private string AV10ErrorDsc ;
      private string AV16Exception ;
      private string AV8AuxIndAgenteResp ;
      private string AV17auxException ;
      private GXBaseCollection<SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem> AV15SDT_Indicadores_AgenteResponsable ;
      private GxSimpleCollection<string> AV18GXV1 ;
      private SdtSDT_Indicadores_AgenteResponsable_SDT_Indicadores_AgenteResponsableItem AV13Item ;
      private GxSimpleCollection<string> AV20GXV3 ;
      private string aP1_JSON ;
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
      private string aP4_Exception ;
   }

}
