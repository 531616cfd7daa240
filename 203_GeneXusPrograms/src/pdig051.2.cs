/*
 * Removes one CFE, given as a company code plus the number, type and series in the input SDT,
 * together with its rows in the related TCFE001 tables. It then adds one to the available-number
 * count of the CAE row linked to that CFE and writes a log entry. ExecutePrivate loads the logged
 * user and company through pnuc004 and then runs S111, S131 and S121 in that order. S131 depends
 * on AV15CAESeq, which S111 sets while it walks the TCFE001 rows. All statements run on the
 * Default store through pr_default and are committed together in cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pdig051 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context, gets the Logs and Default data stores, and sets
      /// IsMain so that cleanup closes the connections.
      /// </summary>
      public pdig051( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain false leaves the connections open for the caller,
      /// although cleanup still commits.
      /// </summary>
      public pdig051( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both arguments are passed by reference and copied back after the run. Neither is changed
      /// in the code shown, so the caller gets the same values back.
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
      /// The company code is not a parameter here: the current value of the aP1_empcodigo field is
      /// passed by reference, and AV9empcodigo is returned.
      /// </summary>
      public long executeUdp( ref SdtSDTDIG017Saida aP0_SDTDIG017Saida )
      {
         execute(ref aP0_SDTDIG017Saida, ref aP1_empcodigo);
         return AV9empcodigo ;
      }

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
         // pnuc004 fills the global variables object by reference. Its logged user and company are
         // used only for the log entry in S121.
         new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
         AV11UsrCodigo = AV10VariaveisGlobais.gxTpr_Usuariologado;
         AV12UsrLogEmpCodigo = AV10VariaveisGlobais.gxTpr_Codigoempresa;
         // S111 must run before S131, because S131 looks up the CAE row by the AV15CAESeq that
         // S111 stores.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'DELETE' Routine */
         returnInSub = false;
         // Statements 0 to 10 each take the same four keys (company, CFE number, type, series).
         // After each one the cursor is closed and the named table is marked as updated in the
         // smart cache, so later cached reads of that table are refreshed. These tables are
         // handled before TCFE001 itself, which is only touched in the loop below.
         pr_default.execute(0, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001RetornosDGI");
         pr_default.execute(1, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer");
         pr_default.execute(2, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(2);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
         pr_default.execute(3, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001DescAdi");
         pr_default.execute(4, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(4);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001SubTot");
         pr_default.execute(5, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(5);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
         pr_default.execute(6, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(6);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
         pr_default.execute(7, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(7);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
         pr_default.execute(8, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(8);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
         pr_default.execute(9, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(9);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001Itens");
         pr_default.execute(10, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         pr_default.close(10);
         pr_default.SmartCacheProvider.SetUpdated("TCFE001RetPerc");
         /* Using cursor P01I513 */
         pr_default.execute(11, new Object[] {AV9empcodigo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo, AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie});
         // Status 101 signals that the cursor has no more rows. The loop runs once for each
         // matching TCFE001 row, and the provider fills the one-element P01I513 buffers on each
         // fetch.
         while ( (pr_default.getStatus(11) != 101) )
         {
            A1EmpCodigo = P01I513_A1EmpCodigo[0] ;
            A27CFESerie = P01I513_A27CFESerie[0] ;
            A26CFEtipo = P01I513_A26CFEtipo[0] ;
            A28CFENumero = P01I513_A28CFENumero[0] ;
            A30CAESeq = P01I513_A30CAESeq[0] ;
            // Keeps the CAE sequence of the last row read for S131. If no row matches, AV15CAESeq
            // keeps whatever value it already had.
            AV15CAESeq = A30CAESeq;
            // Statement 12 takes the key in the row's own order (company, type, series, number),
            // which differs from the order of the input parameters above.
            pr_default.execute(12, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
            pr_default.close(12);
            pr_default.SmartCacheProvider.SetUpdated("TCFE001");
            pr_default.readNext(11);
         }
         pr_default.close(11);
      }

      protected void S121( )
      {
         /* 'CONIFIRMACION_ELIMINACION' Routine */
         returnInSub = false;
         // The type is copied into a short so that gxdomaintpcomprovante can look up its
         // description.
         AV14TpComprovante = AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfetipo;
         // For example, number 123 with series blank gives "Eliminación de CFE en digitación [CFE
         // número: 123 - tipo: <description>]". With series "A", " - serie: A" is added before the
         // closing bracket. Str(..., 7, 0) pads the number to seven characters, and Trim removes
         // the padding.
         AV13msgEliminacion = "Eliminación de CFE en digitación [CFE número: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfenumero), 7, 0)) + " - tipo: " + gxdomaintpcomprovante.getDescription(context,AV14TpComprovante) + (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie))) ? "" : " - serie: " + AV8SDTDIG017Saida.gxTpr_Campos.gxTpr_Cfeserie) + "]";
         // The entry is logged under the logged user and company from the global variables, not
         // under AV9empcodigo, and carries the program name "PDIG051".
         new pnuc052(context ).execute(  AV11UsrCodigo,  AV13msgEliminacion,  AV28Pgmname,  AV12UsrLogEmpCodigo) ;
      }

      protected void S131( )
      {
         /* 'ELIMINAR_MODIFICAR_AEG' Routine */
         returnInSub = false;
         /* Using cursor P01I515 */
         pr_default.execute(13, new Object[] {AV15CAESeq});
         // The break after the update means at most one CAE row is changed, even if the cursor
         // would return more.
         while ( (pr_default.getStatus(13) != 101) )
         {
            A30CAESeq = P01I515_A30CAESeq[0] ;
            A1387CAEQtdNroDisponiveis = P01I515_A1387CAEQtdNroDisponiveis[0] ;
            n1387CAEQtdNroDisponiveis = P01I515_n1387CAEQtdNroDisponiveis[0] ;
            // Adds one to the available-number count. Clearing the null flag makes statement 14
            // write the result as a non-null value.
            A1387CAEQtdNroDisponiveis = (int)(A1387CAEQtdNroDisponiveis+1);
            n1387CAEQtdNroDisponiveis = false ;
            // Parameters go in the order null flag, new count, then the CAESeq key.
            pr_default.execute(14, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
            pr_default.close(14);
            pr_default.SmartCacheProvider.SetUpdated("TCAE001");
            break;
         }
         pr_default.close(13);
      }

      public override void cleanup( )
      {
         // The commit runs before cursors close. Every delete and update from S111 and S131 is
         // committed here together at the end of the run, and ExecutePrivate reaches cleanup on
         // every path.
         context.CommitDataStores("pdig051",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Each one-element array is a row buffer that the provider overwrites on every fetch. The
         // Object[][] below has one entry per statement index 0 to 14, and only indexes 11 and 13,
         // the two statements that return rows, are given buffers.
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
         // This program name is the one passed to pnuc052 with the log message.
         AV28Pgmname = "PDIG051";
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
      /// Carries the CAE sequence from S111 to the lookup in S131.
      /// </summary>
      private long AV15CAESeq ;
      private string AV28Pgmname ;
      /// <summary>
      /// Reset to false at the start of each routine. ExecutePrivate checks it after each call and,
      /// when it is set, stops through cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicator for the available-number count: true marks the value read as null, and
      /// false makes statement 14 store a real value.
      /// </summary>
      private bool n1387CAEQtdNroDisponiveis ;
      private string A27CFESerie ;
      private string AV13msgEliminacion ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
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

}
