/*
 * Works out the consult, include, alter and exclude flags for a named system object. First pnuc004
 * fills a global-variables object, passed by ref. Then pnuc006 takes that object and the object
 * name and computes the four flags. The execute overloads copy those flags back to the caller.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc002 : GXProcedure {
      /// <summary>
      /// This standalone constructor creates its own context and sets IsMain, so cleanup also
      /// closes the database connections.
      /// </summary>
      public pnuc002()
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }
		/// <summary>
		/// This constructor reuses the caller's context and clears IsMain, so the caller's
		/// connections stay open after cleanup.
		/// </summary>
		public pnuc002( IGxContext context )
		{
         this.context = context;
           IsMain = false;

		}
		public void execute( string aP0_pSisObjNome ,
                           out short aP1_Consultar ,
                           out short aP2_Incluir ,
                           out short aP3_Alterar ,
                           out short aP4_Excluir )
		{
         this.AV27pSisObjNome = aP0_pSisObjNome;
         this.AV9Consultar = 0 ;
         this.AV12Incluir = 0 ;
         this.AV8Alterar = 0 ;
         this.AV10Excluir = 0 ;
			 // initialize has to run before ExecutePrivate, because it creates the
			 // AV20VariaveisGlobais object that pnuc004 fills.
			 initialize();
         ExecutePrivate();
			aP1_Consultar=this.AV9Consultar;
			aP2_Incluir=this.AV12Incluir;
			aP3_Alterar=this.AV8Alterar;
			aP4_Excluir=this.AV10Excluir;
		}
		/// <summary>
		/// Returns the exclude flag as the return value rather than as an out argument. Its fifth
		/// out slot writes into the private aP4_Excluir field.
		/// </summary>
		public short executeUdp( string aP0_pSisObjNome ,
                               out short aP1_Consultar ,
                               out short aP2_Incluir ,
                               out short aP3_Alterar )
		{
			execute(aP0_pSisObjNome, out aP1_Consultar, out aP2_Incluir, out aP3_Alterar, out aP4_Excluir );
			return AV10Excluir ;
		}

		public void executeSubmit( string aP0_pSisObjNome ,
                                 out short aP1_Consultar ,
                                 out short aP2_Incluir ,
                                 out short aP3_Alterar ,
                                 out short aP4_Excluir )
		{
         this.AV27pSisObjNome = aP0_pSisObjNome;
         this.AV9Consultar = 0 ;
         this.AV12Incluir = 0 ;
         this.AV8Alterar = 0 ;
         this.AV10Excluir = 0 ;
         // The same field setup as execute, but the run goes through SubmitImpl, and the flags are
         // read back as soon as it returns.
         SubmitImpl();
			aP1_Consultar=this.AV9Consultar;
			aP2_Incluir=this.AV12Incluir;
			aP3_Alterar=this.AV8Alterar;
			aP4_Excluir=this.AV10Excluir;
		}
		protected override void ExecutePrivate( )
		{
         // The first call fills the global variables. The second call overwrites all four flag
         // fields through its out parameters.
         new pnuc004(context ).execute(  2,ref  AV20VariaveisGlobais) ;
         new pnuc006(context ).execute(  AV20VariaveisGlobais,  AV27pSisObjNome,out  AV9Consultar,out  AV12Incluir,out  AV8Alterar,out  AV10Excluir) ;
         cleanup();
      }

      /// <summary>
      /// Runs at the end of ExecutePrivate. It closes the cursors, closes the connections only for
      /// a standalone run, then calls ExitApp.
      /// </summary>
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
         AV20VariaveisGlobais = new SdtVariaveisGlobais(context);
      }

		private short AV9Consultar ;
		private short AV12Incluir ;
		private short AV8Alterar ;
		private short AV10Excluir ;
		private string AV27pSisObjNome ;
      private SdtVariaveisGlobais AV20VariaveisGlobais ;
		/// <summary>
		/// These fields mirror the out parameters. Only aP4_Excluir is written, by executeUdp.
		/// </summary>
		private short aP1_Consultar ;
		private short aP2_Incluir ;
		private short aP3_Alterar ;
		private short aP4_Excluir ;
	}

}
