/*
 * Forwards a short log entry to plog001. The caller's company code, origin, error code, error
 * description, object and log type are kept in fields, then passed on with empty strings and zeros
 * filling the other positions. A direct call goes through execute, which initializes and runs the
 * body at once; executeSubmit stores the same fields and hands over to SubmitImpl. The body ends
 * with cleanup.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Web.Services;
namespace GeneXus.Programs
{
   public class plog004 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, so IsMain is
      /// true and cleanup will close the connections this object opened.
      /// </summary>
      public plog004( )
      {
         context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context, so IsMain is false and cleanup leaves
      /// the caller's connections open.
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
         // Positions two to seven get "", 0, 0, "", 0L and 0L. Only the company code and the last
         // five values come from the caller.
         new plog001(context ).execute(  AV20EmpCodigo,  "",  0,  0,  "",  0L,  0L,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Connections are closed only by the instance that created the context, so a nested call
         // cannot cut off its caller.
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
