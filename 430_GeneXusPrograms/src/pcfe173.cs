/*
 * Checks the document stored in the web session under SDTDig017Saida and reports the result
 * through one boolean. execute clears the output, calls initialize to create the SDT holders and
 * the session handle, and then runs ExecutePrivate. ExecutePrivate deserializes the XML and, only
 * when both the Itens and Descadi collections are non-empty, scans them in two passes that share
 * the fields AV13IsExisteErroDesc, AV11IsAchouDesc and AV14isTemErroGlobal. The value
 * AV13IsExisteErroDesc holds after the second pass becomes isError: it ends true when a Descadi
 * entry with indicator 1-4, 6, 7 or 10-15 has no Itens entry with the same indicator. cleanup runs
 * at the end of ExecutePrivate.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Application;
   public class pcfe173 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point that builds its own context and data stores; IsMain is true, so
      /// cleanup also closes the connections.
      /// </summary>
      public pcfe173( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and cleanup
      /// leaves that context's connections open.
      /// </summary>
      public pcfe173( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs initialize before ExecutePrivate, so every run starts from freshly created SDT
      /// holders; the out value is AV12isError as ExecutePrivate last set it.
      /// </summary>
      public void execute( out bool aP0_isError )
      {
         this.AV12isError = false ;
         initialize();
         ExecutePrivate();
         aP0_isError=this.AV12isError;
      }

      /// <summary>
      /// Passes the aP0_isError field as the out target and returns the same flag as a plain value.
      /// </summary>
      public bool executeUdp( )
      {
         execute(out aP0_isError);
         return AV12isError ;
      }

      /// <summary>
      /// Runs through SubmitImpl rather than calling initialize and ExecutePrivate directly; the
      /// out value is copied from AV12isError as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( out bool aP0_isError )
      {
         this.AV12isError = false ;
         SubmitImpl();
         aP0_isError=this.AV12isError;
      }

      protected override void ExecutePrivate( )
      {
         // If either collection is empty, neither pass runs and AV13IsExisteErroDesc keeps its
         // current value, false on a fresh instance; isError then copies that value.
         AV15SDTDig017Saida.FromXml(AV17webSession.Get("SDTDig017Saida"), null, "", "");
         if ( ( AV15SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Count > 0 ) && ( AV15SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count > 0 ) )
         {
            // The first pass walks Itens in order. An item with a listed indicator clears the flag
            // when some Descadi entry has the same indicator, and the next iteration then stops
            // the pass. An item with any other indicator clears the flag only when it is the last
            // item.
            AV13IsExisteErroDesc = true;
            AV9count = 0;
            AV18GXV1 = 1;
            while ( AV18GXV1 <= AV15SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Count )
            {
               AV8SDTDIG017Saida_Item = ((SdtSDTDIG017Saida_Campos_ItensItem)AV15SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Item(AV18GXV1));
               // Stops the pass as soon as the previous item has cleared the flag.
               if ( ! AV13IsExisteErroDesc )
               {
                  if (true) break;
               }
               AV13IsExisteErroDesc = true;
               AV9count = (short)(AV9count+1);
               if ( ( ( AV8SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao == 1 ) || ( AV8SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao == 3 ) || ( AV8SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao == 4 ) || ( AV8SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao == 6 ) || ( AV8SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao == 7 ) || ( AV8SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao == 10 ) || ( AV8SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao == 11 ) || ( AV8SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao == 12 ) || ( AV8SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao == 13 ) || ( AV8SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao == 14 ) || ( AV8SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao == 15 ) || ( AV8SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao == 2 ) ) && ( AV15SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count > 0 ) )
               {
                  AV10countDesc = 0;
                  AV19GXV2 = 1;
                  while ( AV19GXV2 <= AV15SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count )
                  {
                     AV16SDTDig017SaidaDescAdi = ((SdtSDTDIG017Saida_Campos_DescAdiItem)AV15SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Item(AV19GXV2));
                     // The first Descadi entry with the same indicator ends the inner search.
                     if ( AV16SDTDig017SaidaDescAdi.gxTpr_Cfedescadiindfaturacao == AV8SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao )
                     {
                        AV13IsExisteErroDesc = false;
                        AV11IsAchouDesc = true;
                        if (true) break;
                     }
                     AV10countDesc = (short)(AV10countDesc+1);
                     AV19GXV2 = (int)(AV19GXV2+1);
                  }
               }
               else
               {
                  if ( AV9count == AV15SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Count )
                  {
                     AV13IsExisteErroDesc = false;
                  }
               }
               AV18GXV1 = (int)(AV18GXV1+1);
            }
            // The second pass starts again with the flag set and walks Descadi; its outcome is
            // what decides isError.
            AV9count = 0;
            AV13IsExisteErroDesc = true;
            AV20GXV3 = 1;
            while ( AV20GXV3 <= AV15SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count )
            {
               AV16SDTDig017SaidaDescAdi = ((SdtSDTDIG017Saida_Campos_DescAdiItem)AV15SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Item(AV20GXV3));
               // && binds tighter than ||, so the pass stops when isTemErroGlobal is set, or when
               // the flag is clear and count already equals the number of Descadi entries.
               if ( ! AV13IsExisteErroDesc && ( AV9count == AV15SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count ) || AV14isTemErroGlobal )
               {
                  if (true) break;
               }
               AV9count = (short)(AV9count+1);
               AV13IsExisteErroDesc = true;
               // For a Descadi entry with a listed indicator, Itens is searched for the same
               // indicator. An entry with any other indicator clears the flag only when it is the
               // last Descadi entry.
               if ( ( AV16SDTDig017SaidaDescAdi.gxTpr_Cfedescadiindfaturacao == 1 ) || ( AV16SDTDig017SaidaDescAdi.gxTpr_Cfedescadiindfaturacao == 3 ) || ( AV16SDTDig017SaidaDescAdi.gxTpr_Cfedescadiindfaturacao == 4 ) || ( AV16SDTDig017SaidaDescAdi.gxTpr_Cfedescadiindfaturacao == 6 ) || ( AV16SDTDig017SaidaDescAdi.gxTpr_Cfedescadiindfaturacao == 7 ) || ( AV16SDTDig017SaidaDescAdi.gxTpr_Cfedescadiindfaturacao == 10 ) || ( AV16SDTDig017SaidaDescAdi.gxTpr_Cfedescadiindfaturacao == 11 ) || ( AV16SDTDig017SaidaDescAdi.gxTpr_Cfedescadiindfaturacao == 12 ) || ( AV16SDTDig017SaidaDescAdi.gxTpr_Cfedescadiindfaturacao == 13 ) || ( AV16SDTDig017SaidaDescAdi.gxTpr_Cfedescadiindfaturacao == 14 ) || ( AV16SDTDig017SaidaDescAdi.gxTpr_Cfedescadiindfaturacao == 15 ) || ( AV16SDTDig017SaidaDescAdi.gxTpr_Cfedescadiindfaturacao == 2 ) )
               {
                  AV10countDesc = 0;
                  AV11IsAchouDesc = false;
                  AV21GXV4 = 1;
                  while ( AV21GXV4 <= AV15SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Count )
                  {
                     AV8SDTDIG017Saida_Item = ((SdtSDTDIG017Saida_Campos_ItensItem)AV15SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Item(AV21GXV4));
                     if ( AV16SDTDig017SaidaDescAdi.gxTpr_Cfedescadiindfaturacao == AV8SDTDIG017Saida_Item.gxTpr_Cfeiteindfaturacao )
                     {
                        AV13IsExisteErroDesc = false;
                        AV11IsAchouDesc = true;
                        if (true) break;
                     }
                     AV10countDesc = (short)(AV10countDesc+1);
                     // Reaching the end of Itens without a match keeps the flag set and sets
                     // isTemErroGlobal, which stops the outer pass at its next check. Example:
                     // with Itens indicators 1 and 5 and Descadi indicator 3, neither item
                     // matches, countDesc reaches 2 and isError ends true. With Descadi indicator
                     // 1 instead, the first item matches and isError ends false.
                     if ( AV10countDesc == AV15SDTDig017Saida.gxTpr_Campos.gxTpr_Itens.Count && ! AV11IsAchouDesc )
                     {
                        AV13IsExisteErroDesc = true;
                        AV14isTemErroGlobal = true;
                        if (true) break;
                     }
                     AV21GXV4 = (int)(AV21GXV4+1);
                  }
               }
               else
               {
                  // Example: a single Descadi entry with indicator 5 brings count to 1, which
                  // equals the collection size, so the flag clears and isError ends false.
                  if ( AV9count == AV15SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count )
                  {
                     AV13IsExisteErroDesc = false;
                  }
               }
               AV20GXV3 = (int)(AV20GXV3+1);
            }
         }
         if ( AV13IsExisteErroDesc )
         {
            AV12isError = true;
         }
         else
         {
            AV12isError = false;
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

      /// <summary>
      /// Creates empty SDT holders and takes the session from the context; FromXml in
      /// ExecutePrivate later fills AV15SDTDig017Saida from that session.
      /// </summary>
      public override void initialize( )
      {
         AV15SDTDig017Saida = new SdtSDTDIG017Saida(context);
         AV17webSession = context.GetSession();
         AV8SDTDIG017Saida_Item = new SdtSDTDIG017Saida_Campos_ItensItem(context);
         AV16SDTDig017SaidaDescAdi = new SdtSDTDIG017Saida_Campos_DescAdiItem(context);
      }

      private short AV9count ;
      private short AV10countDesc ;
      private int AV18GXV1 ;
      private int AV19GXV2 ;
      private int AV20GXV3 ;
      private int AV21GXV4 ;
      private bool AV12isError ;
      /// <summary>
      /// Written by both passes; its final value is copied into AV12isError.
      /// </summary>
      private bool AV13IsExisteErroDesc ;
      private bool AV11IsAchouDesc ;
      /// <summary>
      /// Set only in the second pass, when a Descadi entry with a listed indicator finds no item
      /// with the same indicator; once true, it ends that pass.
      /// </summary>
      private bool AV14isTemErroGlobal ;
      private bool aP0_isError ;
      private GeneXus.Http.IGxSession AV17webSession ;
      private SdtSDTDIG017Saida AV15SDTDig017Saida ;
      private SdtSDTDIG017Saida_Campos_ItensItem AV8SDTDIG017Saida_Item ;
      private SdtSDTDIG017Saida_Campos_DescAdiItem AV16SDTDig017SaidaDescAdi ;
   }

}
