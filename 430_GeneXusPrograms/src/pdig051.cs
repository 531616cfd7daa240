/*
 * Deletes one CFE document, chosen by company code plus the number, type and serie from the input
 * SDT, along with its rows in eleven TCFE001 child tables. It then adds one to
 * CAEQtdNroDisponiveis on the TCAE001 row the deleted header referenced, and writes a log entry.
 * ExecutePrivate first loads the logged user and company through pnuc004, then runs S111
 * (deletes), S131 (TCAE001 update) and S121 (log) in that order; S131 relies on the CAESeq that
 * S111 saved in AV15CAESeq. All SQL lives in pdig051__default, whose cursor indexes match the
 * numbers passed to pr_default.execute. cleanup commits pr_default before closing anything.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Utils;
   public class pdig051 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context and fetches the Logs and Default data
      /// stores; IsMain makes cleanup close the connections.
      /// </summary>
      public pdig051( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context and fetches the same two data stores from it; connections stay
      /// open at cleanup.
      /// </summary>
      public pdig051( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both parameters are copied in and copied back after the run. No shown code reassigns
      /// either field, so callers get back the same SDT reference and company code they passed in.
      /// </summary>
      public void execute( ref SdtSDTDIG017Saida aP0_SDTDIG017Saida ,
                           ref long aP1_empcodigo )
      {
         this.AV8SDTDIG017Saida = aP0_SDTDIG017Saida;
         this.AV9empcodigo = aP1_empcodigo;
         initialize();
         ExecutePrivate();
         aP0_SDTDIG017Saida=this.AV8SDTDIG017Saida;
         aP1_empcodigo=this.AV9empcodigo;
      }

      /// <summary>
      /// Uses the aP1_empcodigo field as the company code and returns AV9empcodigo, which still
      /// equals that field after the run.
      /// </summary>
      public long executeUdp( ref SdtSDTDIG017Saida aP0_SDTDIG017Saida )
      {
         execute(ref aP0_SDTDIG017Saida, ref aP1_empcodigo);
         return AV9empcodigo ;
      }

      /// <summary>
      /// Same copy-in and copy-back as execute, but the run goes through SubmitImpl, and the
      /// copy-back happens as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( ref SdtSDTDIG017Saida aP0_SDTDIG017Saida ,
                                 ref long aP1_empcodigo )
      {
         this.AV8SDTDIG017Saida = aP0_SDTDIG017Saida;
         this.AV9empcodigo = aP1_empcodigo;
         SubmitImpl();
         aP0_SDTDIG017Saida=this.AV8SDTDIG017Saida;
         aP1_empcodigo=this.AV9empcodigo;
      }

      protected override void ExecutePrivate( )
      {
         // Fills the global-variables SDT; the logged user and company code read from it are used
         // only in the log entry written by S121.
         new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
         AV11UsrCodigo = AV10VariaveisGlobais.gxTpr_Usuariologado;
         AV12UsrLogEmpCodigo = AV10VariaveisGlobais.gxTpr_Codigoempresa;
         // S131 must come after S111 because it reads AV15CAESeq, captured while the header was
         // deleted. Every exit path goes through cleanup, so the commit runs even when a routine
         // asks to return early.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Deletes in a fixed order: eleven child tables through cursors 0 to 10, with the
      /// TCFE001Itens sub-tables before TCFE001Itens itself, then the TCFE001 header rows through
      /// cursor 11. Each delete is executed and closed at once, and its table is marked as updated
      /// in the smart cache.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         /* Using cursor P01I513 */
         pr_default.execute(0, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001RetornosDGI");
         /* Using cursor P01I514 */
         pr_default.execute(1, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer");
         /* Using cursor P01I515 */
         pr_default.execute(2, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(2);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
         /* Using cursor P01I516 */
         pr_default.execute(3, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001DescAdi");
         /* Using cursor P01I517 */
         pr_default.execute(4, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(4);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001SubTot");
         /* Using cursor P01I518 */
         pr_default.execute(5, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(5);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
         /* Using cursor P01I519 */
         pr_default.execute(6, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(6);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
         /* Using cursor P01I520 */
         pr_default.execute(7, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(7);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
         /* Using cursor P01I521 */
         pr_default.execute(8, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(8);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
         /* Using cursor P01I522 */
         pr_default.execute(9, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(9);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001Itens");
         /* Using cursor P01I523 */
         pr_default.execute(10, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(10);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001RetPerc");
         /* Using cursor P01I524 */
         pr_default.execute(11, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         // Reads the matching header rows with UPDLOCK until the cursor status is 101. Each row's
         // values arrive in the one-element buffers filled by getResults case 11; its CAESeq is
         // kept, and the row is deleted by its own key. If no header matches, AV15CAESeq keeps its
         // previous value, 0 on a fresh instance; if several rows match, the last row's CAESeq is
         // kept.
         while ( (pr_default.getStatus(11) != 101) )
         {
            A1EmpCodigo = P01I513_A1EmpCodigo[0];
            A27CFESerie = P01I513_A27CFESerie[0];
            A26CFEtipo = P01I513_A26CFEtipo[0];
            A28CFENumero = P01I513_A28CFENumero[0];
            A30CAESeq = P01I513_A30CAESeq[0];
            AV15CAESeq = A30CAESeq;
            /* Using cursor P01I525 */
            pr_default.execute(12, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
            pr_default.close(12);
            pr_default.SmartCacheProvider.SetUpdated("TCFE001");
            pr_default.readNext(11);
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Builds a Spanish log message and passes it to pnuc052 with the user, the program name and
      /// the log company. The number is formatted with Str to 7 digits and 0 decimals and then
      /// trimmed; the type is shown through its gxdomaintpcomprovante description. The serie part
      /// appears only when the trimmed serie is non-empty, and is then appended untrimmed. Example:
      /// number 123 with a blank serie gives "Eliminación de CFE en digitación [CFE número: 123 -
      /// tipo: " plus the description plus "]".
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         AV14TpComprovante = AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo;
         AV13msgEliminacion = "Eliminación de CFE en digitación [CFE número: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero), 7, 0))+" - tipo: "+gxdomaintpcomprovante.getDescription(context,AV14TpComprovante)+(!String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie)))?" - serie: "+AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie:"")+"]";
         new pnuc052(context ).execute(  AV11UsrCodigo,  AV13msgEliminacion,  AV28Pgmname,  AV12UsrLogEmpCodigo) ;
      }

      /// <summary>
      /// Locks the TCAE001 row whose CAESeq equals AV15CAESeq and adds one to CAEQtdNroDisponiveis,
      /// so 49 becomes 50. The break limits the change to one row, and nothing changes when no row
      /// matches.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         /* Using cursor P01I526 */
         pr_default.execute(13, new Object[] {AV15CAESeq});
         while ( (pr_default.getStatus(13) != 101) )
         {
            A30CAESeq = P01I515_A30CAESeq[0];
            A1387CAEQtdNroDisponiveis = P01I515_A1387CAEQtdNroDisponiveis[0];
            n1387CAEQtdNroDisponiveis = P01I515_n1387CAEQtdNroDisponiveis[0];
            A1387CAEQtdNroDisponiveis = (int)(A1387CAEQtdNroDisponiveis+1);
            // Clearing the null flag makes the update write the incremented number as a value,
            // even when the column was read as null.
            n1387CAEQtdNroDisponiveis = false;
            /* Using cursor P01I527 */
            pr_default.execute(14, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
            pr_default.close(14);
            pr_default.SmartCacheProvider.SetUpdated("TCAE001");
            if (true) break;
         }
         pr_default.close(13);
      }

      public override void cleanup( )
      {
         // Commits the work done through pr_default under this program's name before cursors are
         // closed, so the deletes and the TCAE001 update are committed on every exit path;
         // connections are closed only for a standalone run.
         context.CommitDataStores( "pdig051",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each P01I5xx array holds one value and is handed to the provider as the buffer for the
      /// cursor that fills it. The Object[][] has one slot per cursor, in cursor order. Only slot
      /// 11 (header key and CAESeq) and slot 13 (CAESeq, count and its null flag) get buffers,
      /// because only those cursors return rows. Buffer names do not follow cursor numbers: the
      /// P01I513 buffers serve cursor 11 and the P01I515 buffers serve cursor 13.
      /// </summary>
      public override void initialize( )
      {
         AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
         P01I513_A1EmpCodigo = new long[1] ;
         P01I513_A27CFESerie = new string[] {""} ;
         P01I513_A26CFEtipo = new short[1] ;
         P01I513_A28CFENumero = new int[1] ;
         P01I513_A30CAESeq = new long[1] ;
         A27CFESerie = "";
         AV13msgEliminacion = "";
         AV28Pgmname = "";
         P01I515_A30CAESeq = new long[1] ;
         P01I515_A1387CAEQtdNroDisponiveis = new int[1] ;
         P01I515_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new pdig051__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01I513_A1EmpCodigo, P01I513_A27CFESerie, P01I513_A26CFEtipo, P01I513_A28CFENumero, P01I513_A30CAESeq
               }
               , new Object[] {
               }
               , new Object[] {
               P01I515_A30CAESeq, P01I515_A1387CAEQtdNroDisponiveis, P01I515_n1387CAEQtdNroDisponiveis
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV28Pgmname = "PDIG051";
      }

      private short A26CFEtipo ;
      private short AV14TpComprovante ;
      private int A28CFENumero ;
      private int A1387CAEQtdNroDisponiveis ;
      private long AV9empcodigo ;
      private long AV11UsrCodigo ;
      private long AV12UsrLogEmpCodigo ;
      private long A1EmpCodigo ;
      private long A30CAESeq ;
      /// <summary>
      /// CAESeq of the deleted header; written in S111 and read as the key in S131.
      /// </summary>
      private long AV15CAESeq ;
      /// <summary>
      /// Program name sent to pnuc052 with the log message; initialize sets it to PDIG051.
      /// </summary>
      private string AV28Pgmname ;
      /// <summary>
      /// Cleared at the start of each S routine; ExecutePrivate checks it after each call and stops
      /// early when it is set.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Holds whether CAEQtdNroDisponiveis was null in the row read by cursor 13; cleared before
      /// the update.
      /// </summary>
      private bool n1387CAEQtdNroDisponiveis ;
      private string A27CFESerie ;
      private string AV13msgEliminacion ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtSDTDIG017Saida AV8SDTDIG017Saida ;
      private SdtSDTDIG017Saida aP0_SDTDIG017Saida ;
      private long aP1_empcodigo ;
      private SdtVariaveisGlobais AV10VariaveisGlobais ;
      private IDataStoreProvider pr_default ;
      private long[] P01I513_A1EmpCodigo ;
      private string[] P01I513_A27CFESerie ;
      private short[] P01I513_A26CFEtipo ;
      private int[] P01I513_A28CFENumero ;
      private long[] P01I513_A30CAESeq ;
      private long[] P01I515_A30CAESeq ;
      private int[] P01I515_A1387CAEQtdNroDisponiveis ;
      private bool[] P01I515_n1387CAEQtdNroDisponiveis ;
   }

   /// <summary>
   /// Supplies the SQL for pdig051. getCursors and cursorDefinitions fix the index of each
   /// statement, and getResults copies the columns of the two SELECT cursors into the caller's
   /// buffers.
   /// </summary>
   public class pdig051__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array position is the cursor index used by pr_default.execute. Positions 11 and 13 are
      /// ForEachCursor because they return rows; the others only change data. Reordering entries
      /// would make each index run a different statement.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
       };
    }

    /// <summary>
    /// Static, so it is shared by all instances; cursorDefinitions fills it on first use.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Built only while def is null. Each prm array lists its statement's parameters in placeholder
    /// order, with type, length and decimals; the first twelve all use the company, number, type
    /// and serie layout.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01I513;
          prmP01I513 = new Object[] {
          new ParDef("AV9empcodigo",GXType.Int64,10,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfenumero",GXType.Int32,7,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfetipo",GXType.Int16,2,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfeserie",GXType.Char,6,0)
          };
          Object[] prmP01I514;
          prmP01I514 = new Object[] {
          new ParDef("AV9empcodigo",GXType.Int64,10,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfenumero",GXType.Int32,7,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfetipo",GXType.Int16,2,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfeserie",GXType.Char,6,0)
          };
          Object[] prmP01I515;
          prmP01I515 = new Object[] {
          new ParDef("AV9empcodigo",GXType.Int64,10,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfenumero",GXType.Int32,7,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfetipo",GXType.Int16,2,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfeserie",GXType.Char,6,0)
          };
          Object[] prmP01I516;
          prmP01I516 = new Object[] {
          new ParDef("AV9empcodigo",GXType.Int64,10,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfenumero",GXType.Int32,7,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfetipo",GXType.Int16,2,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfeserie",GXType.Char,6,0)
          };
          Object[] prmP01I517;
          prmP01I517 = new Object[] {
          new ParDef("AV9empcodigo",GXType.Int64,10,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfenumero",GXType.Int32,7,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfetipo",GXType.Int16,2,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfeserie",GXType.Char,6,0)
          };
          Object[] prmP01I518;
          prmP01I518 = new Object[] {
          new ParDef("AV9empcodigo",GXType.Int64,10,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfenumero",GXType.Int32,7,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfetipo",GXType.Int16,2,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfeserie",GXType.Char,6,0)
          };
          Object[] prmP01I519;
          prmP01I519 = new Object[] {
          new ParDef("AV9empcodigo",GXType.Int64,10,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfenumero",GXType.Int32,7,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfetipo",GXType.Int16,2,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfeserie",GXType.Char,6,0)
          };
          Object[] prmP01I520;
          prmP01I520 = new Object[] {
          new ParDef("AV9empcodigo",GXType.Int64,10,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfenumero",GXType.Int32,7,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfetipo",GXType.Int16,2,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfeserie",GXType.Char,6,0)
          };
          Object[] prmP01I521;
          prmP01I521 = new Object[] {
          new ParDef("AV9empcodigo",GXType.Int64,10,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfenumero",GXType.Int32,7,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfetipo",GXType.Int16,2,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfeserie",GXType.Char,6,0)
          };
          Object[] prmP01I522;
          prmP01I522 = new Object[] {
          new ParDef("AV9empcodigo",GXType.Int64,10,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfenumero",GXType.Int32,7,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfetipo",GXType.Int16,2,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfeserie",GXType.Char,6,0)
          };
          Object[] prmP01I523;
          prmP01I523 = new Object[] {
          new ParDef("AV9empcodigo",GXType.Int64,10,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfenumero",GXType.Int32,7,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfetipo",GXType.Int16,2,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfeserie",GXType.Char,6,0)
          };
          Object[] prmP01I524;
          prmP01I524 = new Object[] {
          new ParDef("AV9empcodigo",GXType.Int64,10,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfenumero",GXType.Int32,7,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfetipo",GXType.Int16,2,0) ,
          new ParDef("AV8SDTDIG017Saida__Campos__Cfeserie",GXType.Char,6,0)
          };
          // Order here is company, type, serie, number, matching the header DELETE's placeholders
          // and the argument order of execute(12).
          Object[] prmP01I525;
          prmP01I525 = new Object[] {
          new ParDef("EmpCodigo",GXType.Int64,10,0) ,
          new ParDef("CFEtipo",GXType.Int16,2,0) ,
          new ParDef("CFESerie",GXType.Char,6,0) ,
          new ParDef("CFENumero",GXType.Int32,7,0)
          };
          Object[] prmP01I526;
          prmP01I526 = new Object[] {
          new ParDef("AV15CAESeq",GXType.Int64,10,0)
          };
          // Nullable lets the update write a null count; execute(14) passes the null flag ahead of
          // the value for this reason.
          Object[] prmP01I527;
          prmP01I527 = new Object[] {
          new ParDef("CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
          new ParDef("CAESeq",GXType.Int64,10,0)
          };
          // The index in this array is the cursor number. Both SELECTs take UPDLOCK, so the rows
          // they read stay locked for the delete and the update that follow in the same
          // transaction.
          def= new CursorDef[] {
              new CursorDef("P01I513", "DELETE FROM [TCFE001RetornosDGI]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDIG017Saida__Campos__Cfenumero and [CFEtipo] = @AV8SDTDIG017Saida__Campos__Cfetipo and [CFESerie] = @AV8SDTDIG017Saida__Campos__Cfeserie", false, GxErrorMask.GX_NOMASK, false, this,prmP01I513,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01I514", "DELETE FROM [TCFE001Refer]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDIG017Saida__Campos__Cfenumero and [CFEtipo] = @AV8SDTDIG017Saida__Campos__Cfetipo and [CFESerie] = @AV8SDTDIG017Saida__Campos__Cfeserie", false, GxErrorMask.GX_NOMASK, false, this,prmP01I514,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01I515", "DELETE FROM [TCFE001MeioPag]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDIG017Saida__Campos__Cfenumero and [CFEtipo] = @AV8SDTDIG017Saida__Campos__Cfetipo and [CFESerie] = @AV8SDTDIG017Saida__Campos__Cfeserie", false, GxErrorMask.GX_NOMASK, false, this,prmP01I515,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01I516", "DELETE FROM [TCFE001DescAdi]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDIG017Saida__Campos__Cfenumero and [CFEtipo] = @AV8SDTDIG017Saida__Campos__Cfetipo and [CFESerie] = @AV8SDTDIG017Saida__Campos__Cfeserie", false, GxErrorMask.GX_NOMASK, false, this,prmP01I516,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01I517", "DELETE FROM [TCFE001SubTot]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDIG017Saida__Campos__Cfenumero and [CFEtipo] = @AV8SDTDIG017Saida__Campos__Cfetipo and [CFESerie] = @AV8SDTDIG017Saida__Campos__Cfeserie", false, GxErrorMask.GX_NOMASK, false, this,prmP01I517,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01I518", "DELETE FROM [TCFE001ItensItensRetPerc]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDIG017Saida__Campos__Cfenumero and [CFEtipo] = @AV8SDTDIG017Saida__Campos__Cfetipo and [CFESerie] = @AV8SDTDIG017Saida__Campos__Cfeserie", false, GxErrorMask.GX_NOMASK, false, this,prmP01I518,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01I519", "DELETE FROM [TCFE001ItensSubAdic]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDIG017Saida__Campos__Cfenumero and [CFEtipo] = @AV8SDTDIG017Saida__Campos__Cfetipo and [CFESerie] = @AV8SDTDIG017Saida__Campos__Cfeserie", false, GxErrorMask.GX_NOMASK, false, this,prmP01I519,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01I520", "DELETE FROM [TCFE001ItensSubDesc]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDIG017Saida__Campos__Cfenumero and [CFEtipo] = @AV8SDTDIG017Saida__Campos__Cfetipo and [CFESerie] = @AV8SDTDIG017Saida__Campos__Cfeserie", false, GxErrorMask.GX_NOMASK, false, this,prmP01I520,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01I521", "DELETE FROM [TCFE001ItensCodi]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDIG017Saida__Campos__Cfenumero and [CFEtipo] = @AV8SDTDIG017Saida__Campos__Cfetipo and [CFESerie] = @AV8SDTDIG017Saida__Campos__Cfeserie", false, GxErrorMask.GX_NOMASK, false, this,prmP01I521,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01I522", "DELETE FROM [TCFE001Itens]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDIG017Saida__Campos__Cfenumero and [CFEtipo] = @AV8SDTDIG017Saida__Campos__Cfetipo and [CFESerie] = @AV8SDTDIG017Saida__Campos__Cfeserie", false, GxErrorMask.GX_NOMASK, false, this,prmP01I522,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01I523", "DELETE FROM [TCFE001RetPerc]  WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDIG017Saida__Campos__Cfenumero and [CFEtipo] = @AV8SDTDIG017Saida__Campos__Cfetipo and [CFESerie] = @AV8SDTDIG017Saida__Campos__Cfeserie", false, GxErrorMask.GX_NOMASK, false, this,prmP01I523,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01I524", "SELECT [EmpCodigo], [CFESerie], [CFEtipo], [CFENumero], [CAESeq] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV9empcodigo and [CFENumero] = @AV8SDTDIG017Saida__Campos__Cfenumero and [CFEtipo] = @AV8SDTDIG017Saida__Campos__Cfetipo and [CFESerie] = @AV8SDTDIG017Saida__Campos__Cfeserie ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01I524,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01I525", "DELETE FROM [TCFE001]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", false, GxErrorMask.GX_NOMASK, false, this,prmP01I525,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01I526", "SELECT [CAESeq], [CAEQtdNroDisponiveis] FROM [TCAE001] WITH (UPDLOCK) WHERE [CAESeq] = @AV15CAESeq ORDER BY [CAESeq] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01I526,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01I527", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK,prmP01I527)
          };
       }
    }

    /// <summary>
    /// Copies one row of the current result into the buffers the provider supplies; cursors other
    /// than 11 and 13 return no rows, so no other case is handled.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns 1 to 5 of the header SELECT go to company, serie (read with length 6),
             // type, number and CAESeq, in the order of the P01I513 buffers.
             case 11 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 6);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                return;
             // Stores CAESeq and the count, then whether the count column was null; that flag is
             // the null flag S131 clears before the update.
             case 13 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }

 }

}
