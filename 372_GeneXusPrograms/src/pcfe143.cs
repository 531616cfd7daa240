/*
 * Validates a request that carries a document header and a list of candidate documents, then
 * replaces the stored references of that header with one row per selected candidate.
 * ExecutePrivate counts the selected items and checks them against a range and the header fields.
 * Any failed check sends an error code through S111, which turns it into the return text.
 * Otherwise S121 deletes the header's rows in TCFE001Refer, inserts new ones through the two
 * cursors of pcfe143__default, and writes a log entry per item. Each exit runs cleanup, which
 * commits and releases the data stores.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pcfe143 : GXProcedure {
      /// <summary>
      /// Standalone entry: creates and loads its own context and sets IsMain, so cleanup also
      /// closes the connections.
      /// </summary>
      public pcfe143( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup commits but
      /// keeps the caller's connections open.
      /// </summary>
      public pcfe143( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it builds pr_default. aP1_Retorno stays
      /// empty when every check passes and the rows are written, and holds the formatted error text
      /// otherwise.
      /// </summary>
      public void execute( SdtSDTDIG006Entrada aP0_SDTDIG006Entrada ,
                           out string aP1_Retorno )
      {
         this.AV133SDTDIG006Entrada = aP0_SDTDIG006Entrada;
         this.AV128Retorno = "" ;
         initialize();
         ExecutePrivate();
         aP1_Retorno=this.AV128Retorno;
      }

      /// <summary>
      /// Runs execute and returns the same text, so a caller can use the procedure as a function.
      /// </summary>
      public string executeUdp( SdtSDTDIG006Entrada aP0_SDTDIG006Entrada )
      {
         execute(aP0_SDTDIG006Entrada, out aP1_Retorno);
         return AV128Retorno ;
      }

      /// <summary>
      /// Goes through SubmitImpl instead of calling initialize and ExecutePrivate directly, and
      /// copies out whatever AV128Retorno holds afterwards.
      /// </summary>
      public void executeSubmit( SdtSDTDIG006Entrada aP0_SDTDIG006Entrada ,
                                 out string aP1_Retorno )
      {
         this.AV133SDTDIG006Entrada = aP0_SDTDIG006Entrada;
         this.AV128Retorno = "" ;
         SubmitImpl();
         aP1_Retorno=this.AV128Retorno;
      }

      protected override void ExecutePrivate( )
      {
         AV128Retorno = "";
         // These four header values form the key of the TCFE001Refer rows that S121 deletes and
         // rewrites.
         AV121EmpCodigo = AV133SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Empcodigo;
         AV79CFENumero = AV133SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero;
         AV10CFETipo = AV133SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo;
         AV9CFESerie = AV133SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie;
         // Counts the selected items. The collection is 1-based, so the index runs from 1 up to
         // Count inclusive.
         AV14CFECount = 0;
         AV141GXV1 = 1;
         while ( AV141GXV1 <= AV133SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Count )
         {
            AV50CFEItem = ((SdtSDTDIG002Saida_CFEsItem)AV133SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Item(AV141GXV1));
            if ( AV50CFEItem.gxTpr_Selecionado )
            {
               AV14CFECount = (short)(AV14CFECount+1);
            }
            AV141GXV1 = (int)(AV141GXV1+1);
         }
         // The checks run in a fixed order and only the first failing one reports. For example, 41
         // selected items give code 700 even if the header fields are also zero, and 0 selected
         // give 701 before the header is looked at.
         if ( AV14CFECount > 40 )
         {
            AV122ErrorCode = 700;
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         else if ( AV14CFECount == 0 )
         {
            AV122ErrorCode = 701;
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         else if ( ( AV121EmpCodigo == 0 ) || ( AV79CFENumero == 0 ) || ( AV10CFETipo == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV9CFESerie)) )
         {
            // The serie is right-trimmed first, so a serie of only spaces counts as missing, just
            // like an empty one.
            AV122ErrorCode = 703;
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         else if ( AV133SDTDIG006Entrada.gxTpr_Dados.gxTpr_Opcao == 2 )
         {
            // With Opcao 2 exactly one item may be selected, and two or more give 702. When
            // Isapenasvalidar is set, the checks pass and nothing is written, so the return stays
            // empty. Any other Opcao value writes without looking at that flag.
            if ( AV14CFECount == 1 )
            {
               if ( ! AV133SDTDIG006Entrada.gxTpr_Dados.gxTpr_Isapenasvalidar )
               {
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
               }
            }
            else
            {
               AV122ErrorCode = 702;
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
         }
         else
         {
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         // Reached on success and in validate-only mode. cleanup commits the delete and inserts
         // done by S121.
         this.cleanup();
      }

      /// <summary>
      /// Gets the text for AV122ErrorCode from pcfe025 and passes it through pnuc037 into
      /// AV128Retorno. It then sets returnInSub so the caller calls cleanup and returns at once.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         new pcfe025(context ).execute(  AV122ErrorCode,  0, out  AV123ErrorDsc) ;
         GXt_char1 = AV128Retorno;
         new pnuc037(context ).execute(  AV123ErrorDsc,  3,  "", out  GXt_char1) ;
         AV128Retorno = GXt_char1;
         returnInSub = true;
      }

      /// <summary>
      /// Replaces all references of the header: cursor 0 deletes every existing row for the header
      /// key, then each selected item becomes a new row. AV95CFERefSeq starts at 1 and grows only
      /// for selected items, so if items 1 and 3 are selected they get sequences 1 and 2.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         /* Using cursor P00T02 */
         pr_default.execute(0, new Object[] {AV121EmpCodigo, AV10CFETipo, AV9CFESerie, AV79CFENumero});
         pr_default.close(0);
         // Marks TCFE001Refer as changed in the smart cache, so cached reads of that table are not
         // reused after the delete.
         pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer");
         AV95CFERefSeq = 1;
         AV143GXV2 = 1;
         while ( AV143GXV2 <= AV133SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Count )
         {
            AV50CFEItem = ((SdtSDTDIG002Saida_CFEsItem)AV133SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Item(AV143GXV2));
            if ( AV50CFEItem.gxTpr_Selecionado )
            {
               // Code 705 builds a log message whose placeholders are filled with the type's
               // domain description, the trimmed serie and the number. The number is formatted
               // with width 7 and then trimmed, so 123 becomes "123". The unused placeholders get
               // empty strings.
               AV122ErrorCode = 705;
               GXt_char1 = AV123ErrorDsc;
               new pcfe025(context ).execute(  AV122ErrorCode,  0, out  GXt_char1) ;
               AV123ErrorDsc = GXt_char1;
               AV123ErrorDsc = StringUtil.Format( AV123ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV10CFETipo), StringUtil.Trim( AV9CFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV79CFENumero), 7, 0)), "", "", "", "", "", "");
               // Logs the entry under the selected item's own type, serie and number, with
               // AV144Pgmname as the program name.
               new pcfe005(context ).execute(  AV121EmpCodigo,  AV50CFEItem.gxTpr_Cfetipo,  AV50CFEItem.gxTpr_Cfeserie,  AV50CFEItem.gxTpr_Cfenumero,  "",  "",  "",  AV144Pgmname,  12,  1,  AV122ErrorCode,  AV123ErrorDsc,  3) ;
               // The key columns come from the header, while the referenced type, serie, number
               // and date come from the item. IndGlobal is always 0 and Motivo is always empty.
               A1EmpCodigo = AV121EmpCodigo;
               A26CFEtipo = AV10CFETipo;
               A27CFESerie = AV9CFESerie;
               A28CFENumero = AV79CFENumero;
               A122CFERefSeq = AV95CFERefSeq;
               A126CFERefNro = AV50CFEItem.gxTpr_Cfenumero;
               A125CFERefSerie = AV50CFEItem.gxTpr_Cfeserie;
               A124CFERefTipDoc = AV50CFEItem.gxTpr_Cfetipo;
               A128CFERefData = AV50CFEItem.gxTpr_Cfedatemiss;
               A123CFERefIndGlobal = 0;
               A127CFERefMotivo = "";
               // Amount, currency and exchange rate go in as NULL unless pcfe187 returns "S". In
               // that case the item's values are copied and the null flags are cleared.
               n2380CFERefMonto = true;
               n2379CFERefTpoMoneda = true;
               n2381CFERefTipCambio = true;
               if ( StringUtil.StrCmp(new pcfe187(context).executeUdp( ), "S") == 0 )
               {
                  A2380CFERefMonto = AV50CFEItem.gxTpr_Cfetotmntpagar;
                  n2380CFERefMonto = false;
                  A2379CFERefTpoMoneda = AV50CFEItem.gxTpr_Tpomoneda;
                  n2379CFERefTpoMoneda = false;
                  A2381CFERefTipCambio = AV50CFEItem.gxTpr_Tpocambio;
                  n2381CFERefTipCambio = false;
               }
               /* Using cursor P00T03 */
               pr_default.execute(1, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A122CFERefSeq, A123CFERefIndGlobal, A124CFERefTipDoc, A125CFERefSerie, A126CFERefNro, A127CFERefMotivo, A128CFERefData, n2379CFERefTpoMoneda, A2379CFERefTpoMoneda, n2380CFERefMonto, A2380CFERefMonto, n2381CFERefTipCambio, A2381CFERefTipCambio});
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer");
               // Insert status 1 only sets Gx_err and the GXM_noupdate message. The loop still
               // moves on, and the sequence still advances for the next selected item.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV95CFERefSeq = (short)(AV95CFERefSeq+1);
            }
            AV143GXV2 = (int)(AV143GXV2+1);
         }
      }

      /// <summary>
      /// Called on every exit path of ExecutePrivate. It commits the data stores before the cursors
      /// close, and closes the connections only when this procedure owns the context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcfe143",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The two empty buffer arrays match the two update cursors, which return no columns.
      /// AV144Pgmname is set here because S121 passes it to the log call.
      /// </summary>
      public override void initialize( )
      {
         /* Local Variables */
         AV128Retorno = "";
         AV9CFESerie = "";
         AV50CFEItem = new SdtSDTDIG002Saida_CFEsItem(context);
         AV123ErrorDsc = "";
         GXt_char1 = "";
         AV144Pgmname = "";
         A27CFESerie = "";
         A125CFERefSerie = "";
         A128CFERefData = DateTime.MinValue;
         A127CFERefMotivo = "";
         A2379CFERefTpoMoneda = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe143__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV144Pgmname = "PCFE143";
      }

      private short AV10CFETipo ;
      private short AV14CFECount ;
      private short AV122ErrorCode ;
      private short AV95CFERefSeq ;
      private short A26CFEtipo ;
      private short A122CFERefSeq ;
      private short A124CFERefTipDoc ;
      private short A123CFERefIndGlobal ;
      private int AV79CFENumero ;
      private int AV141GXV1 ;
      private int AV143GXV2 ;
      private int GX_INS152 ;
      private int A28CFENumero ;
      private int A126CFERefNro ;
      private long AV121EmpCodigo ;
      private long A1EmpCodigo ;
      private decimal A2380CFERefMonto ;
      private decimal A2381CFERefTipCambio ;
      private string GXt_char1 ;
      private string AV144Pgmname ;
      private string Gx_emsg ;
      private DateTime A128CFERefData ;
      private bool returnInSub ;
      private bool n2380CFERefMonto ;
      private bool n2379CFERefTpoMoneda ;
      private bool n2381CFERefTipCambio ;
      private string AV128Retorno ;
      private string AV9CFESerie ;
      private string AV123ErrorDsc ;
      private string A27CFESerie ;
      private string A125CFERefSerie ;
      private string A127CFERefMotivo ;
      private string A2379CFERefTpoMoneda ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTDIG006Entrada AV133SDTDIG006Entrada ;
      private SdtSDTDIG002Saida_CFEsItem AV50CFEItem ;
      private IDataStoreProvider pr_default ;
      private string aP1_Retorno ;
   }

   /// <summary>
   /// Defines the SQL for pr_default: index 0 is the DELETE and index 1 is the INSERT. These match
   /// the indexes passed to pr_default.execute and close in S121.
   /// </summary>
   public class pcfe143__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once on first use and shared by all instances.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00T02;
          // The parameters bind by position, so their order must match the object array passed to
          // pr_default.execute(0).
          prmP00T02 = new Object[] {
          new ParDef("@AV121EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV10CFETipo",GXType.Int16,3,0) ,
          new ParDef("@AV9CFESerie",GXType.NChar,2,0) ,
          new ParDef("@AV79CFENumero",GXType.Int32,7,0)
          };
          Object[] prmP00T03;
          // Matches the execute(1) array, where each nullable column's flag comes just before its
          // value. The last three parameters are marked Nullable so those flags can send NULL.
          prmP00T03 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@CFESerie",GXType.NChar,2,0) ,
          new ParDef("@CFENumero",GXType.Int32,7,0) ,
          new ParDef("@CFERefSeq",GXType.Int16,3,0) ,
          new ParDef("@CFERefIndGlobal",GXType.Int16,1,0) ,
          new ParDef("@CFERefTipDoc",GXType.Int16,3,0) ,
          new ParDef("@CFERefSerie",GXType.NChar,2,0) ,
          new ParDef("@CFERefNro",GXType.Int32,7,0) ,
          new ParDef("@CFERefMotivo",GXType.NChar,90,0) ,
          new ParDef("@CFERefData",GXType.Date,8,0) ,
          new ParDef("@CFERefTpoMoneda",GXType.NChar,3,0){Nullable=true} ,
          new ParDef("@CFERefMonto",GXType.Decimal,18,2){Nullable=true} ,
          new ParDef("@CFERefTipCambio",GXType.Decimal,8,3){Nullable=true}
          };
          def = new CursorDef[] {
              new CursorDef("P00T02", "DELETE FROM [TCFE001Refer]  WHERE [EmpCodigo] = @AV121EmpCodigo and [CFEtipo] = @AV10CFETipo and [CFESerie] = @AV9CFESerie and [CFENumero] = @AV79CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00T02)
             ,new CursorDef("P00T03", "INSERT INTO [TCFE001Refer]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq], [CFERefIndGlobal], [CFERefTipDoc], [CFERefSerie], [CFERefNro], [CFERefMotivo], [CFERefData], [CFERefTpoMoneda], [CFERefMonto], [CFERefTipCambio]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERefSeq, @CFERefIndGlobal, @CFERefTipDoc, @CFERefSerie, @CFERefNro, @CFERefMotivo, @CFERefData, @CFERefTpoMoneda, @CFERefMonto, @CFERefTipCambio)", GxErrorMask.GX_NOMASK,prmP00T03)
          };
       }
    }

    /// <summary>
    /// Left empty because neither cursor returns rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }
 }

}
