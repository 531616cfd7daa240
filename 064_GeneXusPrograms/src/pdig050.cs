/*
 * Loads the product codes recorded for one item of the current company and returns them as a
 * collection. The company RUC comes from global variables filled by pnuc004. Cursor P01HY2 selects
 * the matching TNUC019GTIN rows, and each row becomes one SdtSDTDIGItemCodigos_Item. The
 * collection is also written to the web session as XML. If no row matches, message 901 is looked
 * up and logged. Any exception is logged with code 101.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   public class pdig050 : GXProcedure
   {
      public pdig050( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Both the Logs and Default stores are bound here in both constructors, so either way of
         // creating the procedure has them ready.
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      public pdig050( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_CadIteCodigo ,
                           out GXBaseCollection<SdtSDTDIGItemCodigos_Item> aP1_SDTDIGItemCodigos )
      {
         this.AV8CadIteCodigo = aP0_CadIteCodigo;
         // A fresh collection is created on each call, so items from an earlier run are never
         // returned twice.
         this.AV17SDTDIGItemCodigos = new GXBaseCollection<SdtSDTDIGItemCodigos_Item>( context, "Item", "") ;
         initialize();
         ExecutePrivate();
         aP1_SDTDIGItemCodigos=this.AV17SDTDIGItemCodigos;
      }

      public GXBaseCollection<SdtSDTDIGItemCodigos_Item> executeUdp( long aP0_CadIteCodigo )
      {
         this.AV8CadIteCodigo = aP0_CadIteCodigo;
         this.AV17SDTDIGItemCodigos = new GXBaseCollection<SdtSDTDIGItemCodigos_Item>( context, "Item", "") ;
         initialize();
         ExecutePrivate();
         aP1_SDTDIGItemCodigos=this.AV17SDTDIGItemCodigos;
         return AV17SDTDIGItemCodigos ;
      }

      public void executeSubmit( long aP0_CadIteCodigo ,
                                 out GXBaseCollection<SdtSDTDIGItemCodigos_Item> aP1_SDTDIGItemCodigos )
      {
         this.AV8CadIteCodigo = aP0_CadIteCodigo;
         this.AV17SDTDIGItemCodigos = new GXBaseCollection<SdtSDTDIGItemCodigos_Item>( context, "Item", "") ;
         SubmitImpl();
         aP1_SDTDIGItemCodigos=this.AV17SDTDIGItemCodigos;
      }

      protected override void ExecutePrivate( )
      {
         new pnuc041(context ).execute(  ) ;
         // pnuc004 fills AV10VariaveisGlobais through ref. Its Rucempresa value is the company key
         // that limits the query, so this call must come before the cursor is opened.
         new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
         try
         {
            AV9empRuc = AV10VariaveisGlobais.gxTpr_Rucempresa;
            // AV21GXLvl10 is a found-row flag: it starts at 0 and is set to 1 inside the loop, so
            // it is still 0 afterwards only when the query returned no rows.
            AV21GXLvl10 = 0;
            /* Using cursor P01HY2 */
            pr_default.execute(0, new Object[] {AV9empRuc, AV8CadIteCodigo});
            // Status 101 from the data store marks the end of the result set; until then each pass
            // reads the current row from the P01HY2 buffers.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A541CadIteCodigo = P01HY2_A541CadIteCodigo[0];
               A156EmpRuc = P01HY2_A156EmpRuc[0];
               A2271CadIteGtinCod = P01HY2_A2271CadIteGtinCod[0];
               n2271CadIteGtinCod = P01HY2_n2271CadIteGtinCod[0];
               A2270CadIteGtinTipo = P01HY2_A2270CadIteGtinTipo[0];
               n2270CadIteGtinTipo = P01HY2_n2270CadIteGtinTipo[0];
               A2272CadIteGtinSeq = P01HY2_A2272CadIteGtinSeq[0];
               AV21GXLvl10 = 1;
               AV18SDTDIGItemCodigos_item = new SdtSDTDIGItemCodigos_Item(context);
               // Code and type are trimmed before being copied, so padding from the database does
               // not reach the item.
               AV18SDTDIGItemCodigos_item.gxTpr_Cfeitecodcodigo = StringUtil.Trim( A2271CadIteGtinCod);
               AV18SDTDIGItemCodigos_item.gxTpr_Cfeitecodtpocodigo = StringUtil.Trim( A2270CadIteGtinTipo);
               AV18SDTDIGItemCodigos_item.gxTpr_Caditegtinseq = A2272CadIteGtinSeq;
               AV17SDTDIGItemCodigos.Add(AV18SDTDIGItemCodigos_item, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // With no rows, pcfe025 turns code 901 into a description, which plog004 records under
            // program name PDIG050. The collection stays empty but is still written to the session
            // below.
            if ( AV21GXLvl10 == 0 )
            {
               GXt_char1 = AV13ErrorDsc;
               new pcfe025(context ).execute(  901, 0, out  GXt_char1) ;
               AV13ErrorDsc = GXt_char1;
               new plog004(context ).execute(  AV12EmpCodigo,  12,  901,  AV13ErrorDsc,  AV22Pgmname,  3) ;
               AV16SDTDIG011Saida.gxTpr_Msgcod = 901;
            }
            // ToXml serializes the whole collection with root name SDTDIGItemCodigos; the result
            // goes into the session, so later requests in the same session can read it.
            AV11WebSession.Set(AV19SessionDigCodItens, AV17SDTDIGItemCodigos.ToXml(false, true, "SDTDIGItemCodigos", ""));
            AV11WebSession.Set(AV19SessionDigCodItens, AV17SDTDIGItemCodigos.ToXml(false, true, "SDTDIGItemCodigos", ""));
            // This copy is stored under the fixed key "Digitacao_SDTDIGItemCodigos".
            AV11WebSession.Set("Digitacao_SDTDIGItemCodigos", AV17SDTDIGItemCodigos.ToXml(false, true, "SDTDIGItemCodigos", "")); /* Session set */
         }
         catch ( Exception e )
         {
            // Any failure in the query or the session writes ends here. pnuc037 turns the
            // exception text into AV14Retorno, and plog004 logs it with code 101.
            AV13ErrorDsc = e.Message;
            GXt_char1 = AV14Retorno;
            new pnuc037(context ).execute(  AV13ErrorDsc,  3,  "", out  GXt_char1) ;
            AV14Retorno = GXt_char1;
            new plog004(context ).execute(  AV12EmpCodigo,  12,  101,  AV13ErrorDsc,  AV22Pgmname,  1) ;
            AV16SDTDIG011Saida.gxTpr_Msgcod = 101;
            AV16SDTDIG011Saida.gxTpr_Msgdsc = AV14Retorno;
         }
         // cleanup runs after both the normal path and the catch path.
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
         AV17SDTDIGItemCodigos = new GXBaseCollection<SdtSDTDIGItemCodigos_Item>( context, "Item", "");
         AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV9empRuc = "";
         P01HY2_A541CadIteCodigo = new long[1] ;
         P01HY2_A156EmpRuc = new string[] {""} ;
         P01HY2_A2271CadIteGtinCod = new string[] {""} ;
         P01HY2_n2271CadIteGtinCod = new bool[] {false} ;
         P01HY2_A2270CadIteGtinTipo = new string[] {""} ;
         P01HY2_n2270CadIteGtinTipo = new bool[] {false} ;
         P01HY2_A2272CadIteGtinSeq = new long[1] ;
         A156EmpRuc = "";
         A2271CadIteGtinCod = "";
         A2270CadIteGtinTipo = "";
         AV18SDTDIGItemCodigos_item = new SdtSDTDIGItemCodigos_Item(context);
         AV13ErrorDsc = "";
         AV22Pgmname = "";
         AV16SDTDIG011Saida = new SdtSDTDIG011Saida(context);
         AV11WebSession = context.GetSession();
         AV19SessionDigCodItens = "";
         AV14Retorno = "";
         GXt_char1 = "";
         // The buffer arrays are passed in the same order that getResults fills buf[0] to buf[6];
         // changing either order would place values in the wrong fields.
         pr_default = new DataStoreProvider(context, new pdig050__default(),
            new Object[][] {
                new Object[] {
               P01HY2_A541CadIteCodigo, P01HY2_A156EmpRuc, P01HY2_A2271CadIteGtinCod, P01HY2_n2271CadIteGtinCod, P01HY2_A2270CadIteGtinTipo, P01HY2_n2270CadIteGtinTipo, P01HY2_A2272CadIteGtinSeq
               }
            }
         );
         // The program name is what plog004 receives, so log entries from this procedure are
         // tagged PDIG050.
         AV22Pgmname = "PDIG050";
         /* GeneXus formulas. */
         AV22Pgmname = "PDIG050";
      }

      private short AV21GXLvl10 ;
      private long AV8CadIteCodigo ;
      private long A541CadIteCodigo ;
      private long A2272CadIteGtinSeq ;
      private long AV12EmpCodigo ;
      private string AV9empRuc ;
      private string A156EmpRuc ;
      private string AV22Pgmname ;
      private string GXt_char1 ;
      private bool n2271CadIteGtinCod ;
      private bool n2270CadIteGtinTipo ;
      private string A2271CadIteGtinCod ;
      private string A2270CadIteGtinTipo ;
      private string AV13ErrorDsc ;
      private string AV19SessionDigCodItens ;
      private string AV14Retorno ;
      private GeneXus.Http.IGxSession AV11WebSession ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTDIGItemCodigos_Item> AV17SDTDIGItemCodigos ;
      private SdtVariaveisGlobais AV10VariaveisGlobais ;
      private IDataStoreProvider pr_default ;
      private long[] P01HY2_A541CadIteCodigo ;
      private string[] P01HY2_A156EmpRuc ;
      private string[] P01HY2_A2271CadIteGtinCod ;
      private bool[] P01HY2_n2271CadIteGtinCod ;
      private string[] P01HY2_A2270CadIteGtinTipo ;
      private bool[] P01HY2_n2270CadIteGtinTipo ;
      private long[] P01HY2_A2272CadIteGtinSeq ;
      private SdtSDTDIGItemCodigos_Item AV18SDTDIGItemCodigos_item ;
      private SdtSDTDIG011Saida AV16SDTDIG011Saida ;
      private GXBaseCollection<SdtSDTDIGItemCodigos_Item> aP1_SDTDIGItemCodigos ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for cursor 0 and copies each fetched row into the
   /// procedure's buffers.
   /// </summary>
   public class pdig050__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// def is static and is built on the first getCursors call, then shared by every later
      /// instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01HY2;
            prmP01HY2 = new Object[] {
            new ParDef("@AV9empRuc",GXType.NChar,12,0) ,
            new ParDef("@AV8CadIteCodigo",GXType.Int64,10,0)
            };
            // The parameters are the RUC as NChar(12) and the item code as Int64. WITH (NOLOCK)
            // reads without taking shared locks. Rows are ordered by RUC and item code, with no
            // ordering on the sequence column.
            def= new CursorDef[] {
                new CursorDef("P01HY2", "SELECT [CadIteCodigo], [EmpRuc], [CadIteGtinCod], [CadIteGtinTipo], [CadIteGtinSeq] FROM [TNUC019GTIN] WITH (NOLOCK) WHERE [EmpRuc] = @AV9empRuc and [CadIteCodigo] = @AV8CadIteCodigo ORDER BY [EmpRuc], [CadIteCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HY2,100, GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column ordinals start at 1. wasNull is checked right after reading GtinCod and
               // GtinTipo, so their null flags belong to those columns.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  break;
         }
      }

   }

}
