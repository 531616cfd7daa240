/*
 * Builds a JSON list of document-type items for one entity and a code. execute copies in the
 * entity and the code, clears both outputs, and runs initialize before ExecutePrivate.
 * ExecutePrivate picks one of three domains, adds either every code of that domain or just the
 * requested one, serializes the collection, and then calls cleanup. Both outputs are copied out
 * after it returns. On failure, the exception text is built from message code 101 and the
 * exception itself, and the JSON output stays empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Builds the JSON list of document types for one entity. Any exception is returned as text
   /// instead of being thrown.
   /// </summary>
   public class pnuc493 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Builds its own context and marks itself main, so cleanup also closes that context's
      /// connections.
      /// </summary>
      public pnuc493( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, and cleanup leaves that context's connections open.
      /// </summary>
      public pnuc493( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_pEntidade ,
                           short aP1_Value ,
                           out string aP2_JSON ,
                           out string aP3_Exception )
      {
         this.AV11pEntidade = aP0_pEntidade;
         this.AV9Value = aP1_Value;
         this.AV10JSON = "" ;
         this.AV23Exception = "" ;
         // initialize resets only the outputs and the working collections, so the two inputs set
         // just above are kept.
         initialize();
         ExecutePrivate();
         aP2_JSON=this.AV10JSON;
         aP3_Exception=this.AV23Exception;
      }

      public string executeUdp( short aP0_pEntidade ,
                                short aP1_Value ,
                                out string aP2_JSON )
      {
         // The text returned is the exception output, which is empty on success. The JSON goes
         // through the out parameter.
         execute(aP0_pEntidade, aP1_Value, out aP2_JSON, out aP3_Exception);
         return AV23Exception ;
      }

      public void executeSubmit( short aP0_pEntidade ,
                                 short aP1_Value ,
                                 out string aP2_JSON ,
                                 out string aP3_Exception )
      {
         this.AV11pEntidade = aP0_pEntidade;
         this.AV9Value = aP1_Value;
         this.AV10JSON = "" ;
         this.AV23Exception = "" ;
         // This path goes through SubmitImpl and does not call initialize or ExecutePrivate
         // directly.
         SubmitImpl();
         aP2_JSON=this.AV10JSON;
         aP3_Exception=this.AV23Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // An entity of 0 defaults to 1, the receptor list.
            if ( 0 == AV11pEntidade )
            {
               AV8Entidade = 1;
            }
            else
            {
               AV8Entidade = AV11pEntidade;
            }
            // The collection is created again on every run, so no item from an earlier call
            // remains in it.
            AV12SDT_TpDoc = new GeneXus.Utils.GXBaseCollection<SdtSDT_TpDoc_Item>( context, "Item", "");
            // 1 selects the receptor domain, 3 the owner domain and 2 the principal domain. Any
            // other value leaves the collection empty, and its empty JSON is returned.
            if ( AV8Entidade == 1 )
            {
               // A value of 0 lists every code of the domain. Any other value returns a single
               // item for that code, and the code is not checked against the domain.
               if ( 0 == AV9Value )
               {
                  AV27GXV2 = 1;
                  AV26GXV1 = gxdomaintipreceptor.getValues();
                  // Domain values are read with 1-based indices, from 1 to Count inclusive.
                  while ( AV27GXV2 <= AV26GXV1.Count )
                  {
                     AV16TipReceptorLista_Item = AV26GXV1.GetNumeric(AV27GXV2);
                     AV13SDT_TpDoc_Item = new SdtSDT_TpDoc_Item(context);
                     AV13SDT_TpDoc_Item.gxTpr_Doccod = AV16TipReceptorLista_Item;
                     AV13SDT_TpDoc_Item.gxTpr_Docdsc = gxdomaintipreceptor.getDescription(context,AV16TipReceptorLista_Item);
                     // Code 4 is the only one that allows a descriptive entry. The same rule is
                     // repeated in each of the six branches, so a change must be made in all of
                     // them.
                     if ( AV16TipReceptorLista_Item == 4 )
                     {
                        AV13SDT_TpDoc_Item.gxTpr_Ispermitedescritivo = true;
                     }
                     else
                     {
                        AV13SDT_TpDoc_Item.gxTpr_Ispermitedescritivo = false;
                     }
                     AV12SDT_TpDoc.Add(AV13SDT_TpDoc_Item, 0);
                     // The index moves from 1 up to Count. With three domain values, the loop
                     // reads indices 1, 2 and 3 and stops when the index reaches 4.
                     AV27GXV2 = (int)(AV27GXV2+1);
                  }
               }
               else
               {
                  // For example, entity 1 with the value 7 gives one item with code 7, its
                  // receptor-domain description, and the descriptive flag set to false.
                  AV14TipReceptor = AV9Value;
                  AV13SDT_TpDoc_Item = new SdtSDT_TpDoc_Item(context);
                  AV13SDT_TpDoc_Item.gxTpr_Doccod = AV14TipReceptor;
                  AV13SDT_TpDoc_Item.gxTpr_Docdsc = gxdomaintipreceptor.getDescription(context,AV14TipReceptor);
                  if ( AV14TipReceptor == 4 )
                  {
                     AV13SDT_TpDoc_Item.gxTpr_Ispermitedescritivo = true;
                  }
                  else
                  {
                     AV13SDT_TpDoc_Item.gxTpr_Ispermitedescritivo = false;
                  }
                  AV12SDT_TpDoc.Add(AV13SDT_TpDoc_Item, 0);
               }
            }
            else if ( AV8Entidade == 3 )
            {
               if ( 0 == AV9Value )
               {
                  AV29GXV4 = 1;
                  // The owner domain is walked the same way as the receptor domain, with 1-based
                  // indices up to Count.
                  AV28GXV3 = gxdomaintipdocumentoproprietario.getValues();
                  while ( AV29GXV4 <= AV28GXV3.Count )
                  {
                     AV19TipPropietarioListaItem = AV28GXV3.GetNumeric(AV29GXV4);
                     AV13SDT_TpDoc_Item = new SdtSDT_TpDoc_Item(context);
                     AV13SDT_TpDoc_Item.gxTpr_Doccod = AV19TipPropietarioListaItem;
                     AV13SDT_TpDoc_Item.gxTpr_Docdsc = gxdomaintipdocumentoproprietario.getDescription(context,AV19TipPropietarioListaItem);
                     if ( AV19TipPropietarioListaItem == 4 )
                     {
                        AV13SDT_TpDoc_Item.gxTpr_Ispermitedescritivo = true;
                     }
                     else
                     {
                        AV13SDT_TpDoc_Item.gxTpr_Ispermitedescritivo = false;
                     }
                     AV12SDT_TpDoc.Add(AV13SDT_TpDoc_Item, 0);
                     AV29GXV4 = (int)(AV29GXV4+1);
                  }
               }
               else
               {
                  // A single owner code is added without being checked, and its description comes
                  // from the owner domain.
                  AV17TipPropietario = AV9Value;
                  AV13SDT_TpDoc_Item = new SdtSDT_TpDoc_Item(context);
                  AV13SDT_TpDoc_Item.gxTpr_Doccod = AV17TipPropietario;
                  AV13SDT_TpDoc_Item.gxTpr_Docdsc = gxdomaintipdocumentoproprietario.getDescription(context,AV17TipPropietario);
                  if ( AV17TipPropietario == 4 )
                  {
                     AV13SDT_TpDoc_Item.gxTpr_Ispermitedescritivo = true;
                  }
                  else
                  {
                     AV13SDT_TpDoc_Item.gxTpr_Ispermitedescritivo = false;
                  }
                  AV12SDT_TpDoc.Add(AV13SDT_TpDoc_Item, 0);
               }
            }
            else if ( AV8Entidade == 2 )
            {
               if ( 0 == AV9Value )
               {
                  AV31GXV6 = 1;
                  // The principal domain is walked the same way, from index 1 up to Count.
                  AV30GXV5 = gxdomaintipdocumentomandante.getValues();
                  while ( AV31GXV6 <= AV30GXV5.Count )
                  {
                     AV22TipMandanteLista_Item = AV30GXV5.GetNumeric(AV31GXV6);
                     AV13SDT_TpDoc_Item = new SdtSDT_TpDoc_Item(context);
                     AV13SDT_TpDoc_Item.gxTpr_Doccod = AV22TipMandanteLista_Item;
                     AV13SDT_TpDoc_Item.gxTpr_Docdsc = gxdomaintipdocumentomandante.getDescription(context,AV22TipMandanteLista_Item);
                     if ( AV22TipMandanteLista_Item == 4 )
                     {
                        AV13SDT_TpDoc_Item.gxTpr_Ispermitedescritivo = true;
                     }
                     else
                     {
                        AV13SDT_TpDoc_Item.gxTpr_Ispermitedescritivo = false;
                     }
                     AV12SDT_TpDoc.Add(AV13SDT_TpDoc_Item, 0);
                     AV31GXV6 = (int)(AV31GXV6+1);
                  }
               }
               else
               {
                  // A single principal code is added without being checked, and its description
                  // comes from the principal domain.
                  AV20TipMandante = AV9Value;
                  AV13SDT_TpDoc_Item = new SdtSDT_TpDoc_Item(context);
                  AV13SDT_TpDoc_Item.gxTpr_Doccod = AV20TipMandante;
                  AV13SDT_TpDoc_Item.gxTpr_Docdsc = gxdomaintipdocumentomandante.getDescription(context,AV20TipMandante);
                  if ( AV20TipMandante == 4 )
                  {
                     AV13SDT_TpDoc_Item.gxTpr_Ispermitedescritivo = true;
                  }
                  else
                  {
                     AV13SDT_TpDoc_Item.gxTpr_Ispermitedescritivo = false;
                  }
                  AV12SDT_TpDoc.Add(AV13SDT_TpDoc_Item, 0);
               }
            }
            // This runs only when no exception occurred. On failure the JSON stays "".
            AV10JSON = AV12SDT_TpDoc.ToJSonString(false);
         }
         catch ( Exception e )
         {
            // Code 101 is looked up through pcfe025 for its message. The full exception text is
            // then appended after ": ".
            AV24ErrorCode = 101;
            GXt_char1 = AV23Exception;
            // pcfe025 receives code 101 and 0, and writes its message into GXt_char1, which is
            // then copied to the exception output.
            new pcfe025(context ).execute(  AV24ErrorCode,  0, out  GXt_char1) ;
            AV23Exception = GXt_char1;
            // The exception's ToString text includes its type, message and stack trace.
            AV25auxException = e.ToString();
            AV23Exception = AV23Exception + ": " + AV25auxException;
            // cleanup runs here, and the early return skips the cleanup at the end, so cleanup
            // runs exactly once on either path.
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
         AV10JSON = "";
         AV23Exception = "";
         AV12SDT_TpDoc = new GeneXus.Utils.GXBaseCollection<SdtSDT_TpDoc_Item>( context, "Item", "");
         AV26GXV1 = new GeneXus.Utils.GxSimpleCollection<short>();
         AV13SDT_TpDoc_Item = new SdtSDT_TpDoc_Item(context);
         AV28GXV3 = new GeneXus.Utils.GxSimpleCollection<short>();
         AV30GXV5 = new GeneXus.Utils.GxSimpleCollection<short>();
         GXt_char1 = "";
         AV25auxException = "";
      }

      /// <summary>
      /// AV11pEntidade keeps the raw input, while AV8Entidade holds the value after 0 has been
      /// turned into 1.
      /// </summary>
      private short AV11pEntidade ;
      private short AV9Value ;
      private short AV8Entidade ;
      private short AV16TipReceptorLista_Item ;
      private short AV14TipReceptor ;
      private short AV19TipPropietarioListaItem ;
      private short AV17TipPropietario ;
      private short AV22TipMandanteLista_Item ;
      private short AV20TipMandante ;
      private short AV24ErrorCode ;
      /// <summary>
      /// These are the 1-based loop counters for the receptor, owner and principal domain lists.
      /// </summary>
      private int AV27GXV2 ;
      private int AV29GXV4 ;
      private int AV31GXV6 ;
      private string GXt_char1 ;
      private string AV10JSON ;
      private string AV23Exception ;
      private string AV25auxException ;
      private GeneXus.Utils.GXBaseCollection<SdtSDT_TpDoc_Item> AV12SDT_TpDoc ;
      private GeneXus.Utils.GxSimpleCollection<short> AV26GXV1 ;
      private GeneXus.Utils.GxSimpleCollection<short> AV28GXV3 ;
      private GeneXus.Utils.GxSimpleCollection<short> AV30GXV5 ;
      private SdtSDT_TpDoc_Item AV13SDT_TpDoc_Item ;
      /// <summary>
      /// These fields only serve as out targets when executeUdp calls execute.
      /// </summary>
      private string aP2_JSON ;
      private string aP3_Exception ;
   }

}
