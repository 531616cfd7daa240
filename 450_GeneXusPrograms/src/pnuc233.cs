/*
 * Parses an addenda XML string into the column structure used for display. executePrivate strips
 * the CDATA open and close markers, reads the string into the input-side structure, where the
 * sequence number is text, and copies each column into a new output structure. During the copy,
 * the sequence is converted to a number and the description is trimmed. The stripped string goes
 * back through the ref parameter along with the new structure. initialize must run before
 * executePrivate, because it creates the input structure that FromXml fills.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Objects;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc233 : GXProcedure
   {
      public pnuc233( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc233( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The ref parameter comes back with the CDATA markers removed.
      /// </summary>
      public void execute( ref  String aP0_StrDadosAdenda ,
                           out SdtSDTDatosAdenda aP1_SDTDatosAdenda )
      {
         this.AV12StrDadosAdenda = aP0_StrDadosAdenda;
         this.AV9SDTDatosAdenda = new SdtSDTDatosAdenda(context) ;
         initialize();
         executePrivate();
         aP0_StrDadosAdenda=this.AV12StrDadosAdenda;
         aP1_SDTDatosAdenda=this.AV9SDTDatosAdenda;
      }

      public SdtSDTDatosAdenda executeUdp( ref  String aP0_StrDadosAdenda )
      {
         this.AV12StrDadosAdenda = aP0_StrDadosAdenda;
         this.AV9SDTDatosAdenda = new SdtSDTDatosAdenda(context) ;
         initialize();
         executePrivate();
         aP0_StrDadosAdenda=this.AV12StrDadosAdenda;
         aP1_SDTDatosAdenda=this.AV9SDTDatosAdenda;
         return AV9SDTDatosAdenda ;
      }

      /// <summary>
      /// Queues a fresh instance on a thread-pool thread and returns without waiting; both out
      /// values are read from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( ref  String aP0_StrDadosAdenda ,
                                 out SdtSDTDatosAdenda aP1_SDTDatosAdenda )
      {
         pnuc233 objpnuc233;
         objpnuc233 = new pnuc233();
         objpnuc233.AV12StrDadosAdenda = aP0_StrDadosAdenda;
         objpnuc233.AV9SDTDatosAdenda = new SdtSDTDatosAdenda(context) ;
         objpnuc233.context.SetSubmitInitialConfig(context);
         objpnuc233.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc233);
         aP0_StrDadosAdenda=this.AV12StrDadosAdenda;
         aP1_SDTDatosAdenda=this.AV9SDTDatosAdenda;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc233)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Only the markers are removed, so the content between them reaches FromXml as ordinary
         // XML text.
         AV12StrDadosAdenda = StringUtil.StringReplace( AV12StrDadosAdenda, "<![CDATA[", "") ;
         AV12StrDadosAdenda = StringUtil.StringReplace( AV12StrDadosAdenda, "]]>", "") ;
         AV8SDTDatosAdendaEntrada.FromXml(AV12StrDadosAdenda, "");
         AV9SDTDatosAdenda = new SdtSDTDatosAdenda(context) ;
         AV16GXV1 = 1 ;
         while ( AV16GXV1 <= AV8SDTDatosAdendaEntrada.gxTpr_Cfeadendacol.Count )
         {
            AV11CFEAdendaColItemEntrada = ((SdtSDTDatosAdendaEntrada_CFEAdendaColItem)AV8SDTDatosAdendaEntrada.gxTpr_Cfeadendacol.Item(AV16GXV1));
            AV10CFEAdendaColItem = new SdtSDTDatosAdenda_CFEAdendaColItem(context);
            // The sequence text is trimmed and converted with "." as decimal separator, then cast
            // to short, so " 3 " becomes 3. Whatever NumberUtil.Val gives for non-numeric text is
            // what pcfe072 checks; a resulting 0 is flagged there.
            AV10CFEAdendaColItem.gxTpr_Cfeadendacolseq = (short)(NumberUtil.Val( StringUtil.Trim( AV11CFEAdendaColItemEntrada.gxTpr_Cfeadendacolseq), "."));
            AV10CFEAdendaColItem.gxTpr_Cfeadendacoldesc = StringUtil.Trim( AV11CFEAdendaColItemEntrada.gxTpr_Cfeadendacoldesc);
            // Alignment is copied untrimmed, unlike the description.
            AV10CFEAdendaColItem.gxTpr_Cfeadendacolalin = AV11CFEAdendaColItemEntrada.gxTpr_Cfeadendacolalin;
            AV17GXV2 = 1 ;
            while ( AV17GXV2 <= AV11CFEAdendaColItemEntrada.gxTpr_Cfeadendacolvalor.Count )
            {
               AV13ValorColuna = (String)(AV11CFEAdendaColItemEntrada.gxTpr_Cfeadendacolvalor.Item(AV17GXV2));
               // Values are copied one by one, keeping their input order.
               AV10CFEAdendaColItem.gxTpr_Cfeadendacolvalor.Add(AV13ValorColuna, 0);
               AV17GXV2 = (int)(AV17GXV2+1);
            }
            // Columns keep input order here; pcfe072 reorders them by sequence number.
            AV9SDTDatosAdenda.gxTpr_Cfeadendacol.Add(AV10CFEAdendaColItem, 0);
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         cleanup();
      }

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

      /// <summary>
      /// Creates the input structure that executePrivate fills through FromXml, and clears the
      /// context error code.
      /// </summary>
      public override void initialize( )
      {
         AV8SDTDatosAdendaEntrada = new SdtSDTDatosAdendaEntrada(context);
         AV11CFEAdendaColItemEntrada = new SdtSDTDatosAdendaEntrada_CFEAdendaColItem(context);
         AV10CFEAdendaColItem = new SdtSDTDatosAdenda_CFEAdendaColItem(context);
         AV13ValorColuna = "";
         context.Gx_err = 0;
      }

      private int AV16GXV1 ;
      private int AV17GXV2 ;
      private String AV12StrDadosAdenda ;
      private String AV13ValorColuna ;
      private String aP0_StrDadosAdenda ;
      private SdtSDTDatosAdenda aP1_SDTDatosAdenda ;
      private SdtSDTDatosAdenda AV9SDTDatosAdenda ;
      private SdtSDTDatosAdenda_CFEAdendaColItem AV10CFEAdendaColItem ;
      private SdtSDTDatosAdendaEntrada AV8SDTDatosAdendaEntrada ;
      private SdtSDTDatosAdendaEntrada_CFEAdendaColItem AV11CFEAdendaColItemEntrada ;
   }

}
