/*
 * Forwards a log entry keyed by a company code to plog001, filling the arguments this entry point
 * does not take with empty strings and zeros. Both public entry points store the six arguments in
 * fields. execute then runs ExecutePrivate directly, while executeSubmit hands the run to
 * SubmitImpl. ExecutePrivate makes the single call and then runs cleanup, which closes connections
 * only for an instance that built its own context.
 */
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class plog004 : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor builds its own context and loads its data stores, so
      /// IsMain is true and cleanup will close the connections.
      /// </summary>
      public plog004( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another procedure calls this one: the caller's context is shared and IsMain is
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public plog004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_LogOrigem ,
                           short aP2_LogErrCodigo ,
                           string aP3_LogErrDescricao ,
                           string aP4_LogObj ,
                           short aP5_LogTipo )
      {
         this.AV20EmpCodigo = aP0_EmpCodigo;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_LogOrigem ,
                                 short aP2_LogErrCodigo ,
                                 string aP3_LogErrDescricao ,
                                 string aP4_LogObj ,
                                 short aP5_LogTipo )
      {
         this.AV20EmpCodigo = aP0_EmpCodigo;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Arguments two to seven are passed as "" and 0, so only the company code and the five
         // log fields carry caller data into plog001, which runs on the same context.
         new GeneXus.Programs.plog001(context ).execute(  AV20EmpCodigo,  "",  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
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
      private long AV20EmpCodigo ;
      private string AV16LogErrDescricao ;
      private string AV17LogObj ;
   }

}
