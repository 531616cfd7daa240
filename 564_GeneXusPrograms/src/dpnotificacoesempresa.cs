/*
 * Runs one paged query for a company's notifications and turns each row into an
 * SDTNotificacoesItem. execute stores the arguments in fields and creates the empty collection. It
 * then calls initialize to register the fetch buffers with the data store, and ExecutePrivate to
 * compute the row bounds, bind the values and walk the cursor. cleanup ends the run, and after
 * each fetch the loop reads the arrays that initialize registered.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One page of the notifications of a company, by its RUC (TNUC017), as pnuc500 merges it with the branch's
   /// (dpnotificacoessucursal, its sibling): those of the RUC, by action and status when they are not 0,
   /// ordered by status and then newest first.
   /// </summary>
   public class dpnotificacoesempresa : GXProcedure
   {
      /// <summary>
      /// Standalone use: it creates and owns its context, so cleanup later closes that context's
      /// connections.
      /// </summary>
      public dpnotificacoesempresa( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Called from another program: it shares the caller's context and leaves its connections
      /// open.
      /// </summary>
      public dpnotificacoesempresa( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_pEmpRuc ,
                           short aP1_pAcaoNotificacao ,
                           short aP2_pNotStatus ,
                           short aP3_pQtdNotificaciones ,
                           long aP4_pPagina ,
                           out GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> aP5_Gxm2rootcol )
      {
         this.AV12pEmpRuc = aP0_pEmpRuc;
         this.AV5pAcaoNotificacao = aP1_pAcaoNotificacao;
         this.AV11pNotStatus = aP2_pNotStatus;
         this.AV8pQtdNotificaciones = aP3_pQtdNotificaciones;
         this.AV10pPagina = aP4_pPagina;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
         // initialize must run before ExecutePrivate, because it creates pr_default and the
         // buffers the loop reads.
         initialize();
         ExecutePrivate();
         aP5_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Page p of size q covers rows (p-1)*q+1 to p*q, so page 3 of 10 gives 21..30. Page 0
         // with size 10 gives -9..0, which matches no row.
         GXPagingFrom2 = (int)(((AV10pPagina-1)*AV8pQtdNotificaciones+1));
         GXPagingTo2 = (int)(((AV10pPagina-1)*AV8pQtdNotificaciones)+AV8pQtdNotificaciones);
         // The action and status passed here decide which filters conditional_P001S2 puts into the
         // statement text.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV5pAcaoNotificacao ,
                                              AV11pNotStatus } ,
                                              new int[]{
                                              2, 2
                                              }
         });
         /* Using cursor P001S2 */
         pr_default.execute(0, new Object[] {AV12pEmpRuc, AV5pAcaoNotificacao, AV11pNotStatus, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
         // Status 101 means no more rows; a RUC with no matching notification leaves the
         // collection empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            Gxm1sdtnotificacoes = new SdtSDTNotificacoes_SDTNotificacoesItem(context);
            // The item is added first and filled afterwards from the buffers of the current row.
            Gxm2rootcol.Add(Gxm1sdtnotificacoes, 0);
            Gxm1sdtnotificacoes.gxTpr_Notsequencial = P001S2_A1089NotSequencial[0];
            Gxm1sdtnotificacoes.gxTpr_Notstatus = P001S2_A428NotStatus[0];
            Gxm1sdtnotificacoes.gxTpr_Notdescricao = P001S2_A429NotDescricao[0];
            Gxm1sdtnotificacoes.gxTpr_Notdatahora = P001S2_A457NotDataHora[0];
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // IsMain is true only through the parameterless constructor.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // These one-element arrays are the fetch buffers: getResults writes buf[i] into the i-th
         // array of the list handed to DataStoreProvider below. Their order must therefore match
         // the select columns.
         P001S2_A428NotStatus = new short[1] ;
         P001S2_A427NotAcao = new short[1] ;
         P001S2_A429NotDescricao = new string[] {""} ;
         P001S2_n429NotDescricao = new bool[] {false} ;
         P001S2_A457NotDataHora = new DateTime[] {DateTime.MinValue} ;
         P001S2_n457NotDataHora = new bool[] {false} ;
         P001S2_A1089NotSequencial = new long[1] ;
         pr_default = new DataStoreProvider(context, new dpnotificacoesempresa__default(),
            new Object[][] {
                new Object[] {
               P001S2_A428NotStatus, P001S2_A427NotAcao, P001S2_A429NotDescricao, P001S2_n429NotDescricao, P001S2_A457NotDataHora, P001S2_n457NotDataHora, P001S2_A1089NotSequencial
               }
            }
         );
      }

      private string AV12pEmpRuc ;
      private short AV5pAcaoNotificacao ;
      private short AV11pNotStatus ;
      private short AV8pQtdNotificaciones ;
      private long AV10pPagina ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P001S2_A428NotStatus ;
      private short[] P001S2_A427NotAcao ;
      private string[] P001S2_A429NotDescricao ;
      private bool[] P001S2_n429NotDescricao ;
      private DateTime[] P001S2_A457NotDataHora ;
      private bool[] P001S2_n457NotDataHora ;
      private long[] P001S2_A1089NotSequencial ;
      private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> Gxm2rootcol ;
      private SdtSDTNotificacoes_SDTNotificacoesItem Gxm1sdtnotificacoes ;
   }

}
