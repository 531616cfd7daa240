/*
 * Turns one block of grouped text into an SdtSDTBlkEmailValidacao whose Emails collection holds
 * one item per string. The text is passed to pnuc232, which yields a string collection. Each
 * string becomes a new item that has only its Email property set. No data store is opened, but
 * cleanup still closes connections when this procedure owns its context.
 */
using GeneXus;
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Search;
using System.Security.Claims;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pblk002 : GXProcedure
   {
      public pblk002( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pblk002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result object is created here and created again in ExecutePrivate, so the caller
      /// always receives a freshly built one.
      /// </summary>
      public void execute( string aP0_TextoAgrupado ,
                           out SdtSDTBlkEmailValidacao aP1_SDTBlkEmailValidacao )
      {
         this.AV12TextoAgrupado = aP0_TextoAgrupado;
         this.AV8SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context) ;
         initialize();
         ExecutePrivate();
         aP1_SDTBlkEmailValidacao=this.AV8SDTBlkEmailValidacao;
      }

      /// <summary>
      /// This overload returns the built result object instead of passing it through an out
      /// parameter.
      /// </summary>
      public SdtSDTBlkEmailValidacao executeUdp( string aP0_TextoAgrupado )
      {
         execute(aP0_TextoAgrupado, out aP1_SDTBlkEmailValidacao);
         return AV8SDTBlkEmailValidacao ;
      }

      public void executeSubmit( string aP0_TextoAgrupado ,
                                 out SdtSDTBlkEmailValidacao aP1_SDTBlkEmailValidacao )
      {
         this.AV12TextoAgrupado = aP0_TextoAgrupado;
         this.AV8SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context) ;
         SubmitImpl();
         aP1_SDTBlkEmailValidacao=this.AV8SDTBlkEmailValidacao;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Programs.pnuc232(context ).execute( AV12TextoAgrupado, out  AV9TextoCollection) ;
         // A new result object is created here, so only items produced by this run are ever
         // returned.
         this.AV8SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context) ;
         AV13GXV1 = 1;
         // The collection is read with 1-based indexes from 1 to Count; an empty collection gives
         // a result with no items.
         while ( AV13GXV1 <= AV9TextoCollection.Count )
         {
            AV11Email = AV9TextoCollection.GetString(AV13GXV1);
            // A new item object is created on every pass, so each entry in Emails is a distinct
            // object rather than one reused instance.
            AV10SDTBlkEmailValidacao_Item = new SdtSDTBlkEmailValidacao_Item(context);
            AV10SDTBlkEmailValidacao_Item.gxTpr_Email = AV11Email;
            AV8SDTBlkEmailValidacao.gxTpr_Emails.Add(AV10SDTBlkEmailValidacao_Item, 0);
            AV13GXV1 = (int)(AV13GXV1+1);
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

      public override void initialize( )
      {
         AV8SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
         AV9TextoCollection = new GxSimpleCollection<string>();
         AV11Email = "";
         AV10SDTBlkEmailValidacao_Item = new SdtSDTBlkEmailValidacao_Item(context);
      }

      /// <summary>
      /// This counter is the 1-based loop index over the string collection.
      /// </summary>
      private int AV13GXV1 ;
      private string AV12TextoAgrupado ;
      private string AV11Email ;
      private SdtSDTBlkEmailValidacao AV8SDTBlkEmailValidacao ;
      private GxSimpleCollection<string> AV9TextoCollection ;
      private SdtSDTBlkEmailValidacao_Item AV10SDTBlkEmailValidacao_Item ;
      private SdtSDTBlkEmailValidacao aP1_SDTBlkEmailValidacao ;
   }

}
