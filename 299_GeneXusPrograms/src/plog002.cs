/*
 * Passes a log entry to plog001 through one of two call paths. execute stores the six arguments in
 * fields, runs initialize and then ExecutePrivate in the same call. executeSubmit stores the same
 * fields and hands the run to SubmitImpl. ExecutePrivate always ends with cleanup, which closes
 * cursors and then calls ExitApp. Only an instance that built its own context (IsMain true) closes
 * that context's connections.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
   /// <summary>
   /// Thin wrapper that forwards log fields to plog001, filling the remaining arguments with zero
   /// or empty values.
   /// </summary>
   public class plog002 : GXProcedure
   {
      public plog002( )
      {
         // Standalone entry: builds its own context and loads the data stores into it, so IsMain
         // is true and cleanup closes this context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public plog002( IGxContext context )
      {
         // Shares the caller's context, and IsMain false keeps cleanup from closing connections
         // the caller still holds.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmpRuc ,
                           short aP1_LogOrigem ,
                           short aP2_LogErrCodigo ,
                           string aP3_LogErrDescricao ,
                           string aP4_LogObj ,
                           short aP5_LogTipo )
      {
         this.AV21EmpRuc = aP0_EmpRuc;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 short aP1_LogOrigem ,
                                 short aP2_LogErrCodigo ,
                                 string aP3_LogErrDescricao ,
                                 string aP4_LogObj ,
                                 short aP5_LogTipo )
      {
         this.AV21EmpRuc = aP0_EmpRuc;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The arguments are positional. EmpRuc goes in the second slot, and the other five values
         // fill plog001's last five slots in the order they were received.
         new plog001(context ).execute(  0,  AV21EmpRuc,  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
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
      }

      private short AV14LogOrigem ;
      private short AV15LogErrCodigo ;
      private short AV19LogTipo ;
      private string AV21EmpRuc ;
      private string AV16LogErrDescricao ;
      private string AV17LogObj ;
   }

}
