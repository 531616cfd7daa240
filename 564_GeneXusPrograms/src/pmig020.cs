using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Migration step that stores a migrated file in the repository (TNUC009) under the repository code
   /// it had at its origin, which the migration message brings (sydanix's steps pmig019, pmig021,
   /// pmig022 and pmig023 then link their document to that code). It takes pcfe001's parameters and
   /// writes the row as pcfe001 does when no storage is used (the content inline, ReqArqTipo 1, the
   /// storage columns empty), with the given code instead of a new one. isGravou tells that the row was
   /// written; a code that the repository already holds writes nothing and stops with isReturn, as the
   /// other migration steps (pmig012, pmig017) stop on a duplicate key. An empty content writes nothing.
   /// </summary>
   public class pmig020 : GXProcedure
   {
      public pmig020( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pmig020( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_RepTipo ,
                           string aP1_CaminhoArquivo ,
                           string aP2_ConteudoArquivo ,
                           string aP3_RepNomeCompleto ,
                           int aP4_RepCAESeq ,
                           short aP5_RepTipCFE ,
                           string aP6_RepCFESerie ,
                           int aP7_RepCFENumero ,
                           long aP8_EmpCodigo ,
                           string aP9_EmpRuc ,
                           long aP10_RepIdLote ,
                           string aP11_RepEmiRuc ,
                           long aP12_RepCodigo ,
                           out bool aP13_isGravou ,
                           out bool aP14_isReturn )
      {
         this.AV9RepTipo = aP0_RepTipo;
         this.AV23ConteudoArquivo = aP2_ConteudoArquivo;
         this.AV22RepNomeCompleto = aP3_RepNomeCompleto;
         this.AV13RepCAESeq = aP4_RepCAESeq;
         this.AV15RepTipCFE = aP5_RepTipCFE;
         this.AV16RepCFESerie = aP6_RepCFESerie;
         this.AV24RepCFENumero = aP7_RepCFENumero;
         this.AV14EmpCodigo = aP8_EmpCodigo;
         this.AV18EmpRuc = aP9_EmpRuc;
         this.AV29RepIdLote = aP10_RepIdLote;
         this.AV30RepEmiRuc = aP11_RepEmiRuc;
         this.AV19RepCodigo = aP12_RepCodigo;
         this.AV10isGravou = false ;
         this.AV11isReturn = false ;
         initialize();
         ExecutePrivate();
         aP13_isGravou=this.AV10isGravou;
         aP14_isReturn=this.AV11isReturn;
      }

      protected override void ExecutePrivate( )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23ConteudoArquivo)) )
         {
            cleanup();
            return;
         }
         new pnuc140(context ).execute( out  A1130RepFchHora) ;
         /* Using cursor P020M2 */
         pr_default.execute(0, new Object[] {AV19RepCodigo, AV9RepTipo, (0==AV13RepCAESeq), AV13RepCAESeq, (0==AV24RepCFENumero), AV24RepCFENumero, (0==AV24RepCFENumero), AV24RepCFENumero, String.IsNullOrEmpty(StringUtil.RTrim( AV16RepCFESerie)), AV16RepCFESerie, (0==AV15RepTipCFE), AV15RepTipCFE, (0==AV14EmpCodigo), AV14EmpCodigo, String.IsNullOrEmpty(StringUtil.RTrim( AV18EmpRuc)), AV18EmpRuc, A1130RepFchHora, String.IsNullOrEmpty(StringUtil.RTrim( AV22RepNomeCompleto)), AV22RepNomeCompleto, String.IsNullOrEmpty(StringUtil.RTrim( AV30RepEmiRuc)), AV30RepEmiRuc, (0==AV29RepIdLote), AV29RepIdLote, AV23ConteudoArquivo});
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("TNUC009");
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            AV11isReturn = true;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
            AV10isGravou = true;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("pmig020",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         Gx_emsg = "";
         A1130RepFchHora = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmig020__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private short AV9RepTipo ;
      private short AV15RepTipCFE ;
      private int AV13RepCAESeq ;
      private int AV24RepCFENumero ;
      private long AV14EmpCodigo ;
      private long AV29RepIdLote ;
      private long AV19RepCodigo ;
      private string AV23ConteudoArquivo ;
      private string AV22RepNomeCompleto ;
      private string AV16RepCFESerie ;
      private string AV18EmpRuc ;
      private string AV30RepEmiRuc ;
      private string Gx_emsg ;
      private DateTime A1130RepFchHora ;
      private bool AV10isGravou ;
      private bool AV11isReturn ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

}
