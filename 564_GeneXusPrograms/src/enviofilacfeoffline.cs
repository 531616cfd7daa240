using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Queue flow of an offline send: the receipts signed offline are stored and printed by pcfe092,
   /// as in the direct flow, and then, instead of being sent at once, the lots are queued on
   /// "DGI_Envio" through geralotecfeunico for the queue worker to send.
   /// Lots are queued once each, through one of their receipts; a receipt that ended with status 2
   /// and is in no lot gets a lot of its own. The return filled by pcfe092 is handed back.
   /// </summary>
   public class enviofilacfeoffline : GXProcedure
   {
      public enviofilacfeoffline( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public enviofilacfeoffline( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE ,
                           ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
      {
         this.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
         this.AV9SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
         initialize();
         ExecutePrivate();
         aP0_SDTEnvioCFE=this.AV8SDTEnvioCFE;
         aP1_SDTEnvioCFERetorno=this.AV9SDTEnvioCFERetorno;
      }

      public void executeSubmit( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE ,
                                 ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
      {
         this.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
         this.AV9SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
         SubmitImpl();
         aP0_SDTEnvioCFE=this.AV8SDTEnvioCFE;
         aP1_SDTEnvioCFERetorno=this.AV9SDTEnvioCFERetorno;
      }

      protected override void ExecutePrivate( )
      {
         AV10EmpCodigo = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
         AV11EmpFormaEnvio = "";
         /* Using cursor P01K72 */
         pr_default.execute(0, new Object[] {AV10EmpCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P01K72_A1EmpCodigo[0];
            A387EmpFormaEnvio = P01K72_A387EmpFormaEnvio[0];
            AV11EmpFormaEnvio = A387EmpFormaEnvio;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The storing step takes the company's send mode, which groups the receipts into lots.
         new pcfe092(context ).execute(  AV11EmpFormaEnvio, ref  AV8SDTEnvioCFE, out  AV12SDTCFE_Lote, ref  AV9SDTEnvioCFERetorno) ;
         AV13Enfileirados.Clear();
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV12SDTCFE_Lote.Count )
         {
            AV14SDTCFE_Lote_Item = ((SdtSDTCFE_Lote_LoteItem)AV12SDTCFE_Lote.Item(AV16GXV1));
            AV17GXV2 = 1;
            while ( AV17GXV2 <= AV14SDTCFE_Lote_Item.gxTpr_Cfes.Count )
            {
               AV15SDTCFE_Lote_Item_CFE = ((SdtSDTCFE_Lote_LoteItem_CFEItem)AV14SDTCFE_Lote_Item.gxTpr_Cfes.Item(AV17GXV2));
               AV18Chave = StringUtil.Trim( StringUtil.Str( (decimal)(AV15SDTCFE_Lote_Item_CFE.gxTpr_Cfetipo), 4, 0)) + "|" + StringUtil.Trim( AV15SDTCFE_Lote_Item_CFE.gxTpr_Cfeserie) + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15SDTCFE_Lote_Item_CFE.gxTpr_Cfenumero), 10, 0));
               AV13Enfileirados.Add(AV18Chave, 0);
               // geralotecfeunico finds the lot through its receipt and queues the lot as it is.
               if ( AV17GXV2 == 1 )
               {
                  new geralotecfeunico(context ).execute(  AV10EmpCodigo,  AV15SDTCFE_Lote_Item_CFE.gxTpr_Cfetipo,  AV15SDTCFE_Lote_Item_CFE.gxTpr_Cfeserie,  AV15SDTCFE_Lote_Item_CFE.gxTpr_Cfenumero,  AV15SDTCFE_Lote_Item_CFE.gxTpr_Cfecersequencial) ;
               }
               AV17GXV2 = (int)(AV17GXV2+1);
            }
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV8SDTEnvioCFE.gxTpr_Cfe.Count )
         {
            AV19SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV8SDTEnvioCFE.gxTpr_Cfe.Item(AV16GXV1));
            AV18Chave = StringUtil.Trim( StringUtil.Str( (decimal)(AV19SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe), 4, 0)) + "|" + StringUtil.Trim( AV19SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie) + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV19SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro), 10, 0));
            if ( ( AV19SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus == 2 ) && ( AV13Enfileirados.IndexOf(AV18Chave) == 0 ) )
            {
               new geralotecfeunico(context ).execute(  AV10EmpCodigo,  AV19SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe,  AV19SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie,  AV19SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro,  AV19SDTEnvioCFE_CFE.gxTpr_Cfecersequencial) ;
            }
            AV16GXV1 = (int)(AV16GXV1+1);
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
         AV11EmpFormaEnvio = "";
         AV12SDTCFE_Lote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "");
         AV13Enfileirados = new GxSimpleCollection<string>();
         AV14SDTCFE_Lote_Item = new SdtSDTCFE_Lote_LoteItem(context);
         AV15SDTCFE_Lote_Item_CFE = new SdtSDTCFE_Lote_LoteItem_CFEItem(context);
         AV18Chave = "";
         AV19SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
         P01K72_A1EmpCodigo = new long[1] ;
         P01K72_A387EmpFormaEnvio = new string[] {""} ;
         A387EmpFormaEnvio = "";
         pr_default = new DataStoreProvider(context, new enviofilacfeoffline__default(),
            new Object[][] {
                new Object[] {
               P01K72_A1EmpCodigo, P01K72_A387EmpFormaEnvio
               }
            }
         );
      }

      private int AV16GXV1 ;
      private int AV17GXV2 ;
      private long AV10EmpCodigo ;
      private long A1EmpCodigo ;
      private string AV11EmpFormaEnvio ;
      private string A387EmpFormaEnvio ;
      private string AV18Chave ;
      private GxSimpleCollection<string> AV13Enfileirados ;
      private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV12SDTCFE_Lote ;
      private SdtSDTCFE_Lote_LoteItem AV14SDTCFE_Lote_Item ;
      private SdtSDTCFE_Lote_LoteItem_CFEItem AV15SDTCFE_Lote_Item_CFE ;
      private SdtSDTEnvioCFE_CFEItem AV19SDTEnvioCFE_CFE ;
      private SdtSDTEnvioCFE AV8SDTEnvioCFE ;
      private SdtSDTEnvioCFERetorno AV9SDTEnvioCFERetorno ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01K72_A1EmpCodigo ;
      private string[] P01K72_A387EmpFormaEnvio ;
   }

   public class enviofilacfeoffline__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01K72;
            prmP01K72 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Int64,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01K72", "SELECT TOP 1 [EmpCodigo], [EmpFormaEnvio] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K72,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }

}
