/*
 * Checks, for each referenced CFE in a list, whether CfeRefer rows for the given issuer RUC
 * already point at it, and builds a Spanish confirmation message when any do. execute copies the
 * arguments into fields, calls initialize to create the cursor buffers and the data store
 * provider, runs ExecutePrivate, then copies the fields back into the ref and out parameters.
 * ExecutePrivate runs cursor P00TN2 once per list item and marks each item through its
 * Iscfereferenciada property. It then composes the message from the counts and the marked items.
 * pcfe144__default supplies the SQL text, its parameter definitions and the column-to-buffer
 * mapping that the cursor loop reads.
 */
namespace GeneXus.Programs
{
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class pcfe144 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and sets IsMain, so cleanup closes the
      /// connections this run opened.
      /// </summary>
      public pcfe144( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup keeps the
      /// caller's connections open.
      /// </summary>
      public pcfe144( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The collection is passed by ref because ExecutePrivate writes Iscfereferenciada on its
      /// items, and the caller sees those flags after the call.
      /// </summary>
      public void execute( ref GXBaseCollection<SdtSDTCFERefer_Refer> aP0_SDTCFERefer ,
                           string aP1_EmpRUC ,
                           out bool aP2_isCfeJaReferenciada ,
                           out string aP3_MensagemRet )
      {
         this.AV8SDTCFERefer = aP0_SDTCFERefer;
         this.AV20EmpRUC = aP1_EmpRUC;
         this.AV9isCfeJaReferenciada = false ;
         this.AV10MensagemRet = "" ;
         // initialize must run before ExecutePrivate because it creates pr_default and the buffers
         // that the cursor fills.
         initialize();
         ExecutePrivate();
         aP0_SDTCFERefer=this.AV8SDTCFERefer;
         aP2_isCfeJaReferenciada=this.AV9isCfeJaReferenciada;
         aP3_MensagemRet=this.AV10MensagemRet;
      }

      /// <summary>
      /// Returns the message as the function result. The message out argument goes to a field that
      /// exists only to receive it.
      /// </summary>
      public string executeUdp( ref GXBaseCollection<SdtSDTCFERefer_Refer> aP0_SDTCFERefer ,
                                string aP1_EmpRUC ,
                                out bool aP2_isCfeJaReferenciada )
      {
         execute(ref aP0_SDTCFERefer, aP1_EmpRUC, out aP2_isCfeJaReferenciada, out aP3_MensagemRet);
         return AV10MensagemRet ;
      }

      /// <summary>
      /// Takes the same inputs as execute, but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( ref GXBaseCollection<SdtSDTCFERefer_Refer> aP0_SDTCFERefer ,
                                 string aP1_EmpRUC ,
                                 out bool aP2_isCfeJaReferenciada ,
                                 out string aP3_MensagemRet )
      {
         this.AV8SDTCFERefer = aP0_SDTCFERefer;
         this.AV20EmpRUC = aP1_EmpRUC;
         this.AV9isCfeJaReferenciada = false ;
         this.AV10MensagemRet = "" ;
         SubmitImpl();
         aP0_SDTCFERefer=this.AV8SDTCFERefer;
         aP2_isCfeJaReferenciada=this.AV9isCfeJaReferenciada;
         aP3_MensagemRet=this.AV10MensagemRet;
      }

      /// <summary>
      /// Resets the outputs and counters before scanning, so a reused instance doesn't carry an
      /// earlier result; AV15totCFERefer counts how many items turn out to be referenced.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV9isCfeJaReferenciada = false;
         AV10MensagemRet = "";
         AV15totCFERefer = 0;
         AV23GXV1 = 1;
         // Collection positions are 1-based: AV23GXV1 runs from 1 to Count. An empty collection
         // skips the scan and leaves the message empty and the flag false.
         while ( AV23GXV1 <= AV8SDTCFERefer.Count )
         {
            AV11CFERefer = ((SdtSDTCFERefer_Refer)AV8SDTCFERefer.Item(AV23GXV1));
            AV14isCfeRefer = false;
            AV22InUsoQtde = 0;
            /* Using cursor P00TN2 */
            pr_default.execute(0, new Object[]{AV11CFERefer.gxTpr_Cfereftipdoc, AV11CFERefer.gxTpr_Cferefserie, AV11CFERefer.gxTpr_Cferefnro, AV20EmpRUC});
            // Each row pairs a CfeRefer row for this RUC, whose referenced type, series and number
            // match the item, with the Cfe row having those same values. The loop ends when the
            // cursor reports status 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00TN2_A1EmpCodigo[0];
               A446CFEEmpRuc = P00TN2_A446CFEEmpRuc[0];
               A126CFERefNro = P00TN2_A126CFERefNro[0];
               A125CFERefSerie = P00TN2_A125CFERefSerie[0];
               A124CFERefTipDoc = P00TN2_A124CFERefTipDoc[0];
               A26CFEtipo = P00TN2_A26CFEtipo[0];
               A27CFESerie = P00TN2_A27CFESerie[0];
               A28CFENumero = P00TN2_A28CFENumero[0];
               A122CFERefSeq = P00TN2_A122CFERefSeq[0];
               A446CFEEmpRuc = P00TN2_A446CFEEmpRuc[0];
               // Any row sets the overall flag. The Cfe type, series and number are taken from the
               // latest row read and overwrite values from earlier items.
               AV9isCfeJaReferenciada = true;
               AV14isCfeRefer = true;
               AV16CFEtipo = A26CFEtipo;
               AV17CFESerie = A27CFESerie;
               AV18CFENumero = A28CFENumero;
               // Counts the rows for the current item; the counter was reset to zero before this
               // item's scan.
               AV22InUsoQtde = (short)(AV22InUsoQtde+1);
               pr_default.readNext(0);
            }
            // Closing cursor 0 lets the next iteration execute it again with the next item's
            // parameters.
            pr_default.close(0);
            // Stores the result on the item; the multi-item message loop below reads it.
            AV11CFERefer.gxTpr_Iscfereferenciada = AV14isCfeRefer;
            if ( AV14isCfeRefer )
            {
               AV15totCFERefer = (short)(AV15totCFERefer+1);
               // Remembers the 1-based position of the latest referenced item. It is used only
               // when exactly one item is referenced.
               AV26IdxCFERefer = AV23GXV1;
            }
            AV23GXV1 = (int)(AV23GXV1+1);
         }
         if ( AV9isCfeJaReferenciada )
         {
            // Exactly one referenced item: the message names it, then adds either the generic
            // phrase or the CFE found by the scan.
            if ( AV15totCFERefer == 1 )
            {
               AV10MensagemRet = "El CFE ";
               // gxdomaintpcomprovante.getDescription turns the numeric document type into its
               // text for the message.
               AV10MensagemRet = AV10MensagemRet + gxdomaintpcomprovante.getDescription(context,((SdtSDTCFERefer_Refer)AV8SDTCFERefer.Item(AV26IdxCFERefer)).gxTpr_Cfereftipdoc) + " ";
               // Str with length 7 and 0 decimals, followed by Trim, prints the number without
               // padding; for example, 45 becomes "45".
               AV10MensagemRet = AV10MensagemRet + ((SdtSDTCFERefer_Refer)AV8SDTCFERefer.Item(AV26IdxCFERefer)).gxTpr_Cferefserie + " " + StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTCFERefer_Refer)AV8SDTCFERefer.Item(AV26IdxCFERefer)).gxTpr_Cferefnro), 7, 0)) + " ";
               // If more than one row was counted in AV22InUsoQtde, the generic "NC/ND anteriores"
               // phrase is used. Otherwise the message names the CFE held in AV16CFEtipo,
               // AV17CFESerie and AV18CFENumero.
               if ( AV22InUsoQtde > 1 )
               {
                  AV10MensagemRet = AV10MensagemRet + "ya fue referenciado en NC/ND anteriores. ";
               }
               else
               {
                  AV10MensagemRet = AV10MensagemRet + "ya fue referenciado en el CFE ";
                  AV10MensagemRet = AV10MensagemRet + gxdomaintpcomprovante.getDescription(context,AV16CFEtipo) + " ";
                  AV10MensagemRet = AV10MensagemRet + AV17CFESerie + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV18CFENumero), 7, 0)) + ". ";
               }
               AV10MensagemRet = AV10MensagemRet + "¿Desea continuar?";
            }
            else
            {
               // Two or more referenced items: they are listed with commas, and " y " goes before
               // the last one. With three marked items A, B and C, the text reads "El CFE A, B y C
               // ya fueron referenciados en NC/ND anteriores. ¿Desea continuar?", where each item
               // is shown as description, series and number.
               AV19Count = 1;
               AV10MensagemRet = "El CFE ";
               AV25GXV2 = 1;
               while ( AV25GXV2 <= AV8SDTCFERefer.Count )
               {
                  AV11CFERefer = ((SdtSDTCFERefer_Refer)AV8SDTCFERefer.Item(AV25GXV2));
                  // Only items flagged during the scan take part, and AV19Count numbers them from
                  // 1 up to AV15totCFERefer.
                  if ( AV11CFERefer.gxTpr_Iscfereferenciada )
                  {
                     if ( AV19Count == 1 )
                     {
                        AV10MensagemRet = AV10MensagemRet + gxdomaintpcomprovante.getDescription(context,AV11CFERefer.gxTpr_Cfereftipdoc) + " ";
                        AV10MensagemRet = AV10MensagemRet + AV11CFERefer.gxTpr_Cferefserie + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFERefer.gxTpr_Cferefnro), 7, 0));
                     }
                     else if ( AV19Count == AV15totCFERefer )
                     {
                        AV10MensagemRet = AV10MensagemRet + " y ";
                        AV10MensagemRet = AV10MensagemRet + gxdomaintpcomprovante.getDescription(context,AV11CFERefer.gxTpr_Cfereftipdoc) + " ";
                        AV10MensagemRet = AV10MensagemRet + AV11CFERefer.gxTpr_Cferefserie + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFERefer.gxTpr_Cferefnro), 7, 0));
                     }
                     else
                     {
                        AV10MensagemRet = AV10MensagemRet + ", ";
                        AV10MensagemRet = AV10MensagemRet + gxdomaintpcomprovante.getDescription(context,AV11CFERefer.gxTpr_Cfereftipdoc) + " ";
                        AV10MensagemRet = AV10MensagemRet + AV11CFERefer.gxTpr_Cferefserie + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFERefer.gxTpr_Cferefnro), 7, 0));
                     }
                     AV19Count = (short)(AV19Count+1);
                  }
                  AV25GXV2 = (int)(AV25GXV2+1);
               }
               AV10MensagemRet = AV10MensagemRet + " ya fueron referenciados en NC/ND anteriores. ";
               AV10MensagemRet = AV10MensagemRet + "¿Desea continuar?";
            }
         }
         // cleanup closes the cursors, closes connections only for a standalone run, and ends with
         // ExitApp.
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
         AV10MensagemRet = "";
         AV11CFERefer = new SdtSDTCFERefer_Refer(context);
         P00TN2_A1EmpCodigo = new long[1] ;
         P00TN2_A446CFEEmpRuc = new string[] {""} ;
         P00TN2_A126CFERefNro = new int[1] ;
         P00TN2_A125CFERefSerie = new string[] {""} ;
         P00TN2_A124CFERefTipDoc = new short[1] ;
         P00TN2_A26CFEtipo = new short[1] ;
         P00TN2_A27CFESerie = new string[] {""} ;
         P00TN2_A28CFENumero = new int[1] ;
         P00TN2_A122CFERefSeq = new short[1] ;
         A446CFEEmpRuc = "";
         A125CFERefSerie = "";
         A27CFESerie = "";
         AV17CFESerie = "";
         // The single buffer group is cursor 0's output. Its order must match the buffer indices
         // written in pcfe144__default.getResults.
         pr_default = new DataStoreProvider(context, new pcfe144__default(),
            new Object[][] {
                new Object[] {
               P00TN2_A1EmpCodigo, P00TN2_A446CFEEmpRuc, P00TN2_A126CFERefNro, P00TN2_A125CFERefSerie, P00TN2_A124CFERefTipDoc, P00TN2_A26CFEtipo, P00TN2_A27CFESerie, P00TN2_A28CFENumero, P00TN2_A122CFERefSeq
               }
            }
         );
      }

      private short AV15totCFERefer ;
      private short AV22InUsoQtde ;
      private short A124CFERefTipDoc ;
      private short A26CFEtipo ;
      private short A122CFERefSeq ;
      private short AV16CFEtipo ;
      private short AV19Count ;
      private int AV23GXV1 ;
      private int A126CFERefNro ;
      private int A28CFENumero ;
      private int AV18CFENumero ;
      private int AV25GXV2 ;
      /// <summary>
      /// 1-based position in AV8SDTCFERefer of the latest referenced item.
      /// </summary>
      private int AV26IdxCFERefer ;
      private long A1EmpCodigo ;
      private string AV20EmpRUC ;
      private string A446CFEEmpRuc ;
      private bool AV9isCfeJaReferenciada ;
      private bool AV14isCfeRefer ;
      private string AV10MensagemRet ;
      private string A125CFERefSerie ;
      private string A27CFESerie ;
      private string AV17CFESerie ;
      private IDataStoreProvider pr_default ;
      private long[] P00TN2_A1EmpCodigo ;
      private string[] P00TN2_A446CFEEmpRuc ;
      private int[] P00TN2_A126CFERefNro ;
      private string[] P00TN2_A125CFERefSerie ;
      private short[] P00TN2_A124CFERefTipDoc ;
      private short[] P00TN2_A26CFEtipo ;
      private string[] P00TN2_A27CFESerie ;
      private int[] P00TN2_A28CFENumero ;
      private short[] P00TN2_A122CFERefSeq ;
      private GXBaseCollection<SdtSDTCFERefer_Refer> AV8SDTCFERefer ;
      private GXBaseCollection<SdtSDTCFERefer_Refer> aP0_SDTCFERefer ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Receive the out arguments that executeUdp forwards to execute.
      /// </summary>
      private bool aP2_isCfeJaReferenciada ;
      private string aP3_MensagemRet ;
      private SdtSDTCFERefer_Refer AV11CFERefer ;
   }

   /// <summary>
   /// Data store helper for pcfe144: defines cursor P00TN2 and copies each fetched row into the
   /// procedure's buffers.
   /// </summary>
   public class pcfe144__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the definitions lazily, then wraps the single definition in a ForEachCursor, so
         // cursor index 0 in pr_default is P00TN2.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00TN2;
            // Parameter order must match the Object[] passed to pr_default.execute: type, series
            // (1 char), number (7 digits), RUC (14 chars).
            prmP00TN2 = new Object[] {
            new ParDef("@AV11CFERefer__Cfereftipdoc",GXType.Int16,0,0) ,
            new ParDef("@AV11CFERefer__Cferefserie",GXType.NChar,1,0) ,
            new ParDef("@AV11CFERefer__Cferefnro",GXType.Int32,7,0) ,
            new ParDef("@AV20EmpRUC",GXType.NChar,14,0)
            };
            // The inner join links each CfeRefer row to the Cfe row whose type, series and number
            // equal the referenced values, and only rows with CFERefSeq below 3 count. The FETCH
            // NEXT limit is a COUNT(*) over the same join and filter, so every matching row is
            // returned.
            def= new CursorDef[] {
                new CursorDef("P00TN2", "SELECT T1.EmpCodigo, T1.CFEEmpRuc, T2.CFERefNro, T2.CFERefSerie, T2.CFERefTipDoc, T1.CFEtipo, T1.CFESerie, T1.CFENumero, T2.CFERefSeq FROM (Cfe T1 INNER JOIN CfeRefer T2 ON T2.CFERefTipDoc = T1.CFEtipo AND T2.CFERefSerie = T1.CFESerie AND T2.CFERefNro = T1.CFENumero) WHERE ((T2.CFERefTipDoc = @AV11CFERefer__Cfereftipdoc) AND (T2.CFERefSerie = @AV11CFERefer__Cferefserie) AND (T2.CFERefNro = @AV11CFERefer__Cferefnro) and T2.CFEEmpRuc = ( @AV20EmpRUC) and T2.CFERefSeq < 3) ORDER BY T1.CFEEmpRuc, T2.CFERefTipDoc, T2.CFERefSerie, T2.CFERefNro, T2.CFERefSeq  OFFSET 0 ROWS FETCH NEXT CAST((SELECT Count(*) FROM (Cfe T1 INNER JOIN CfeRefer T2 ON T2.CFERefTipDoc = T1.CFEtipo AND T2.CFERefSerie = T1.CFESerie AND T2.CFERefNro = T1.CFENumero) WHERE ((T2.CFERefTipDoc = @AV11CFERefer__Cfereftipdoc) AND (T2.CFERefSerie = @AV11CFERefer__Cferefserie) AND (T2.CFERefNro = @AV11CFERefer__Cferefnro) and T2.CFEEmpRuc = ( @AV20EmpRUC) and T2.CFERefSeq < 3)) AS int) ROWS ONLY ",true, GxErrorMask.GX_NOMASK, false, this,prmP00TN2,100, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies one row into the buffers by 1-based column ordinal. The string lengths 14 and 1
      /// match the RUC and series parameter sizes.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only cursor 0 exists; any other index leaves the buffers unchanged.
               case 0 :
                                    ((long[]) buf[0])[0] = rslt.getLong(1);
                                    ((string[]) buf[1])[0] = rslt.getString(2, 14);
                                    ((int[]) buf[2])[0] = rslt.getInt(3);
                                    ((string[]) buf[3])[0] = rslt.getString(4, 1);
                                    ((short[]) buf[4])[0] = rslt.getShort(5);
                                    ((short[]) buf[5])[0] = rslt.getShort(6);
                                    ((string[]) buf[6])[0] = rslt.getString(7, 1);
                                    ((int[]) buf[7])[0] = rslt.getInt(8);
                                    ((short[]) buf[8])[0] = rslt.getShort(9);
                                    return;
         }
      }

   }

}
