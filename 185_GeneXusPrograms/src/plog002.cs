/*
 * Forwards a log entry to plog001. The public entry points store six inputs in fields, and
 * ExecutePrivate passes them on: EmpRuc goes in plog001's second position, and the other five
 * inputs go in its last five. Fixed zeros and an empty string fill the positions between. cleanup
 * then closes cursors, and it closes the connections only for an instance that created its own
 * context.
 */
using System;
using System.Runtime;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Webservices;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Management;
namespace GeneXus.Programs
{
	public class plog002 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and data stores and sets IsMain, so cleanup closes the connections
      /// when the call ends.
      /// </summary>
      public plog002( )
		{
			/* Constructor for Web Procedure plog002 */
			context = new GxContext() ;
         DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public plog002( IGxContext context )
		{
			/* Constructor for Web Procedure context */
			this.context = context;
			IsMain = false ;
		}

      public void execute( String aP0_EmpRuc ,
                           short aP1_LogOrigem ,
                           short aP2_LogErrCodigo ,
                           String aP3_LogErrDescricao ,
                           String aP4_LogObj ,
                           short aP5_LogTipo )
      {
         this.AV21EmpRuc = aP0_EmpRuc;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         initialize();
         ExecutePrivate() ;
      }

      public void executeSubmit( String aP0_EmpRuc ,
                                 short aP1_LogOrigem ,
                                 short aP2_LogErrCodigo ,
                                 String aP3_LogErrDescricao ,
                                 String aP4_LogObj ,
                                 short aP5_LogTipo )
      {
         this.AV21EmpRuc = aP0_EmpRuc;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         // Hands the stored inputs to SubmitImpl instead of calling initialize and ExecutePrivate
         // directly.
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Argument order matters: EmpRuc is second, and origin, error code, description, object
         // and type fill the last five positions in that order.
         new plog001(context ).execute( 0L,  AV21EmpRuc,  0,  0,  "",  0L,  0L,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance that built its own context closes connections; a shared context stays
         // open for its caller.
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
      private String AV21EmpRuc ;
      private String AV16LogErrDescricao ;
      private String AV17LogObj ;
   }

}
