/*
 * Returns every row of the Extensiones table as a collection of SDTDatosBasicosExtension items,
 * one per row in ascending ExtSeq order. Each item carries the sequence, name, status, icon, small
 * image and color. buscatodasextensiones runs the read and builds the collection.
 * buscatodasextensiones__default defines the single SELECT, which takes no parameters, and copies
 * each fetched row into the one-element buffers that initialize registers with the provider.
 * Nothing is written, so cleanup closes cursors without committing.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.extensoes {
   public class buscatodasextensiones : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone entry: it creates and loads its own context, and IsMain = true lets cleanup
      /// close the connections.
      /// </summary>
      public buscatodasextensiones( )
      {
         context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: it shares the caller's context and leaves its connections open after
      /// cleanup.
      /// </summary>
      public buscatodasextensiones( GeneXus.Application.IGxContext context )
      {
         this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The caller receives the collection built in ExecutePrivate, because the one created here
      /// is replaced there.
      /// </summary>
      public void execute( out GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> aP0_SDTDatosBasicosExtension )
      {
         this.AV12SDTDatosBasicosExtension = new GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "") ;
         initialize();
         ExecutePrivate();
         aP0_SDTDatosBasicosExtension=this.AV12SDTDatosBasicosExtension;
      }

      /// <summary>
      /// Gives callers the collection as a return value. The out argument lands in a private field,
      /// and the same collection instance is returned.
      /// </summary>
      public GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> executeUdp( )
      {
         this.execute(out aP0_SDTDatosBasicosExtension);
         return AV12SDTDatosBasicosExtension;
      }

      /// <summary>
      /// Produces the same output through SubmitImpl and copies the collection back once SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> aP0_SDTDatosBasicosExtension )
      {
         this.AV12SDTDatosBasicosExtension = new GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "") ;
         SubmitImpl();
         aP0_SDTDatosBasicosExtension=this.AV12SDTDatosBasicosExtension;
      }

      protected override void ExecutePrivate( )
      {
         // A fresh collection on every run keeps rows from an earlier execute on this instance
         // from piling up. An empty table yields an empty collection, not null.
         AV12SDTDatosBasicosExtension = new GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "");
         /* Using cursor P01A72 */
         pr_default.execute(0);
         // The loop stops when the cursor reports status 101. readNext at the end of the body
         // moves to the next row and refreshes the buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2026ExtSeq = P01A72_A2026ExtSeq[0];
            A2027ExtNombre = P01A72_A2027ExtNombre[0];
            A2029ExtEstado = P01A72_A2029ExtEstado[0];
            A2032ExtIcono = P01A72_A2032ExtIcono[0];
            A2033ExtImagenMin = P01A72_A2033ExtImagenMin[0];
            A2035ExtColor = P01A72_A2035ExtColor[0];
            // A new item for each row keeps every collection entry a separate object, instead of
            // one instance overwritten by later rows.
            AV14Item = new SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem(context);
            AV14Item.gxTpr_Extseq = A2026ExtSeq;
            AV14Item.gxTpr_Extnombre = A2027ExtNombre;
            AV14Item.gxTpr_Extestado = A2029ExtEstado;
            AV14Item.gxTpr_Exticono = A2032ExtIcono;
            AV14Item.gxTpr_Extimagenmin = A2033ExtImagenMin;
            AV14Item.gxTpr_Extcolor = A2035ExtColor;
            AV12SDTDatosBasicosExtension.Add(AV14Item, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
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
         AV12SDTDatosBasicosExtension = new GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "");
         P01A72_A2026ExtSeq = new long[1] ;
         P01A72_A2027ExtNombre = new string[] {""} ;
         P01A72_A2029ExtEstado = new string[] {""} ;
         P01A72_A2032ExtIcono = new string[] {""} ;
         P01A72_A2033ExtImagenMin = new string[] {""} ;
         P01A72_A2035ExtColor = new string[] {""} ;
         A2027ExtNombre = "";
         A2029ExtEstado = "";
         A2032ExtIcono = "";
         A2033ExtImagenMin = "";
         A2035ExtColor = "";
         AV14Item = new SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem(context);
         // The buffers are listed in the order getResults fills buf[0] to buf[5], and the two
         // lists must stay in step or values land in the wrong columns.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new buscatodasextensiones__default(),
            new Object[][] {
                new Object[] {
               P01A72_A2026ExtSeq, P01A72_A2027ExtNombre, P01A72_A2029ExtEstado, P01A72_A2032ExtIcono, P01A72_A2033ExtImagenMin, P01A72_A2035ExtColor
               }
            }
         );
      }

      private long A2026ExtSeq ;
      private string A2029ExtEstado ;
      private string A2033ExtImagenMin ;
      private string A2027ExtNombre ;
      private string A2032ExtIcono ;
      private string A2035ExtColor ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> aP0_SDTDatosBasicosExtension ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private long[] P01A72_A2026ExtSeq ;
      private string[] P01A72_A2027ExtNombre ;
      private string[] P01A72_A2029ExtEstado ;
      private string[] P01A72_A2032ExtIcono ;
      private string[] P01A72_A2033ExtImagenMin ;
      private string[] P01A72_A2035ExtColor ;
      private GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> AV12SDTDatosBasicosExtension ;
      private SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem AV14Item ;
   }

   public class buscatodasextensiones__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built once and shared by all helper instances.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def != null )
            return ;
         Object[] prmP01A72;
         prmP01A72 = new Object[] {
         };
         // WITH (NOLOCK) reads without shared locks, so the list can include changes that other
         // transactions have not yet committed.
         def = new CursorDef[] {
             new CursorDef("P01A72", "SELECT [ExtSeq], [ExtNombre], [ExtEstado], [ExtIcono], [ExtImagenMin], [ExtColor] FROM [Extensiones] WITH (NOLOCK) ORDER BY [ExtSeq] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01A72,100, GxCacheFrequency.OFF ,false,false )
         };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // ExtEstado is read as a fixed one-character string and ExtImagenMin as a long
               // varchar. The other text columns are plain varchar.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getLongVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  return;
         }
      }

   }

}
