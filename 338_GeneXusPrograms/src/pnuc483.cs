/*
 * Builds a JSON list of CFE types, each with its code, a description from pnuc105 and a remito
 * flag. With isRetornaTodos true it walks every value of the gxdomaintpcomprovante domain and asks
 * pnuc010 for the remito flag. Otherwise it uses a fixed list of seven codes and marks only 181 as
 * remito. Any exception leaves JSON empty and returns an error text: pcfe025's message for code
 * 101 plus the exception details. executeUdp returns that error text and passes the JSON out.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using Artech.Uruguay.NCR.DGI.InvoicingService;
using Artech.Uruguay.NCR.DGI.Resguardo;
namespace GeneXus.Programs
{
   public class pnuc483 : GXProcedure
   {
      public pnuc483( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc483( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( bool aP0_isRetornaTodos ,
                           out string aP1_JSON ,
                           out string aP2_Exception )
      {
         this.AV15isRetornaTodos = aP0_isRetornaTodos;
         this.AV14JSON = "" ;
         this.AV18Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_JSON=this.AV14JSON;
         aP2_Exception=this.AV18Exception;
      }

      public string executeUdp( bool aP0_isRetornaTodos ,
                                out string aP1_JSON )
      {
         execute(aP0_isRetornaTodos, out aP1_JSON, out aP2_Exception);
         return AV18Exception ;
      }

      public void executeSubmit( bool aP0_isRetornaTodos ,
                                 out string aP1_JSON ,
                                 out string aP2_Exception )
      {
         this.AV15isRetornaTodos = aP0_isRetornaTodos;
         this.AV14JSON = "" ;
         this.AV18Exception = "" ;
         SubmitImpl();
         aP1_JSON=this.AV14JSON;
         aP2_Exception=this.AV18Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // A fresh collection for each run, so items from an earlier run are not carried into
            // this one.
            AV9SDT_TiposCFE = new GXBaseCollection<SdtSDT_TiposCfe_SDT_TiposCfeItem>( context, "SDT_TiposCfeItem", "");
            if ( AV15isRetornaTodos )
            {
               AV16TpComprovante = 0;
               AV22GXV2 = 1;
               AV21GXV1 = gxdomaintpcomprovante.getValues();
               // The indexes are 1-based: the loop runs from 1 to Count inclusive.
               while ( AV22GXV2 <= AV21GXV1.Count )
               {
                  AV16TpComprovante = (short)(AV21GXV1.GetNumeric(AV22GXV2));
                  GXt_boolean1 = false ;
                  GXt_boolean2 = false ;
                  GXt_boolean3 = false ;
                  GXt_boolean4 = false ;
                  GXt_boolean5 = false ;
                  GXt_boolean6 = false ;
                  // Of pnuc010's seven flags only the third, isRemito, is kept; the others land in
                  // throwaway temporaries.
                  new GeneXus.Programs.pnuc010(context ).execute(  AV16TpComprovante, out  GXt_boolean1, out  GXt_boolean2, out  AV20isRemito, out  GXt_boolean3, out  GXt_boolean4, out  GXt_boolean5, out  GXt_boolean6) ;
                  AV10SDT_TiposCFE_Item = new SdtSDT_TiposCfe_SDT_TiposCfeItem(context);
                  AV10SDT_TiposCFE_Item.gxTpr_Tpcomprovante = AV16TpComprovante;
                  GXt_char7 = "" ;
                  // The code and the fixed argument 21 go to pnuc105, which returns the
                  // description text.
                  new GeneXus.Programs.pnuc105(context ).execute(  AV16TpComprovante,  21, out  GXt_char7) ;
                  AV10SDT_TiposCFE_Item.gxTpr_Tpcomprovantedsc = GXt_char7;
                  AV10SDT_TiposCFE_Item.gxTpr_Isremito = AV20isRemito;
                  AV9SDT_TiposCFE.Add(AV10SDT_TiposCFE_Item, 0);
                  AV22GXV2 = (int)(AV22GXV2+1);
               }
            }
            else
            {
               // The code list is a reused field, so it is cleared before being filled.
               AV11tpComprovanteItems.Clear();
               // Going by pnuc010, these are factura codes 111-113, ticket codes 101-103 and
               // remito 181.
               AV11tpComprovanteItems.Add(111, 0);
               AV11tpComprovanteItems.Add(112, 0);
               AV11tpComprovanteItems.Add(113, 0);
               AV11tpComprovanteItems.Add(101, 0);
               AV11tpComprovanteItems.Add(102, 0);
               AV11tpComprovanteItems.Add(103, 0);
               AV11tpComprovanteItems.Add(181, 0);
               AV23GXV3 = 1;
               while ( AV23GXV3 <= AV11tpComprovanteItems.Count )
               {
                  AV12tpComprovanteItems_Items = (short)(AV11tpComprovanteItems.GetNumeric(AV23GXV3));
                  AV10SDT_TiposCFE_Item = new SdtSDT_TiposCfe_SDT_TiposCfeItem(context);
                  AV10SDT_TiposCFE_Item.gxTpr_Tpcomprovante = AV12tpComprovanteItems_Items;
                  GXt_char7 = "" ;
                  new GeneXus.Programs.pnuc105(context ).execute(  AV12tpComprovanteItems_Items,  21, out  GXt_char7) ;
                  AV10SDT_TiposCFE_Item.gxTpr_Tpcomprovantedsc = GXt_char7;
                  // Only 181 is flagged here; the other six items keep the flag value that a new
                  // item starts with.
                  if ( AV12tpComprovanteItems_Items == 181 )
                  {
                     AV10SDT_TiposCFE_Item.gxTpr_Isremito = true;
                  }
                  AV9SDT_TiposCFE.Add(AV10SDT_TiposCFE_Item, 0);
                  AV23GXV3 = (int)(AV23GXV3+1);
               }
            }
            // Serialized last, so an exception anywhere earlier leaves JSON at its initial empty
            // string.
            AV14JSON = AV9SDT_TiposCFE.ToJSonString(false);
         }
         catch ( Exception e )
         {
            // Code 101 is passed to pcfe025 to get a message, and the exception's full ToString
            // text is appended after ": ".
            AV19ErrorCode = 101;
            GXt_char7 = AV18Exception;
            new GeneXus.Programs.pcfe025(context ).execute(  AV19ErrorCode,  0, out  GXt_char7) ;
            AV18Exception = GXt_char7;
            AV17auxException = e.ToString( ) ;
            AV18Exception = AV18Exception + ": " + AV17auxException;
            // cleanup runs here and the method returns, so cleanup is not called a second time
            // below.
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
         // Empty defaults for the outputs and working collections; execute also resets JSON and
         // Exception before calling this.
         AV14JSON = "";
         AV18Exception = "";
         AV9SDT_TiposCFE = new GXBaseCollection<SdtSDT_TiposCfe_SDT_TiposCfeItem>( context, "SDT_TiposCfeItem", "");
         AV21GXV1 = new GxSimpleCollection<short>();
         AV10SDT_TiposCFE_Item = new SdtSDT_TiposCfe_SDT_TiposCfeItem(context);
         AV11tpComprovanteItems = new GxSimpleCollection<short>();
         GXt_char7 = "";
         AV17auxException = "";
      }

      private short AV16TpComprovante ;
      private short AV12tpComprovanteItems_Items ;
      private short AV19ErrorCode ;
      private int AV22GXV2 ;
      private int AV23GXV3 ;
      private string GXt_char7 ;
      private bool AV15isRetornaTodos ;
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      private bool AV20isRemito ;
      private bool GXt_boolean3 ;
      private bool GXt_boolean4 ;
      private bool GXt_boolean5 ;
      private bool GXt_boolean6 ;
      private string AV14JSON ;
      private string AV18Exception ;
      private string AV17auxException ;
      private string aP1_JSON ;
      private string aP2_Exception ;
      private GXBaseCollection<SdtSDT_TiposCfe_SDT_TiposCfeItem> AV9SDT_TiposCFE ;
      private GxSimpleCollection<short> AV21GXV1 ;
      private SdtSDT_TiposCfe_SDT_TiposCfeItem AV10SDT_TiposCFE_Item ;
      private GxSimpleCollection<short> AV11tpComprovanteItems ;
   }

}
