/*
 * Turns a raw name into a file-system-friendly one. It trims the name, changes spaces to
 * underscores, and then replaces every character the runtime reports as invalid in file names with
 * an underscore. The result comes back through the out parameter of execute, or as the return
 * value of executeUdp.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pnom010 : GXProcedure {
		public pnom010( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnom010( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_FileName ,
							 out string aP1_FileNameRetorno )
		{
			this.AV8FileName = aP0_FileName;
			this.AV9FileNameRetorno = "" ;
			initialize();
			ExecutePrivate();
			aP1_FileNameRetorno=this.AV9FileNameRetorno;
		}

		public string executeUdp( string aP0_FileName )
		{
			// The out target is a spare field, and the result is read back from AV9FileNameRetorno
			// after execute fills it.
			execute(aP0_FileName, out aP1_FileNameRetorno);
			return AV9FileNameRetorno ;
		}

		public void executeSubmit( string aP0_FileName ,
								   out string aP1_FileNameRetorno )
		{
			this.AV8FileName = aP0_FileName;
			this.AV9FileNameRetorno = "" ;
			SubmitImpl();
			aP1_FileNameRetorno=this.AV9FileNameRetorno;
		}

		protected override void ExecutePrivate( )
		{
			// Example: "  my report.xlsx " trims to "my report.xlsx", and the next step makes it
			// "my_report.xlsx".
			AV9FileNameRetorno = StringUtil.Trim( AV8FileName) ;
			AV9FileNameRetorno = StringUtil.StringReplace( AV9FileNameRetorno, " ", "_") ;
			char invalidChar;
			// System.IO.Path gives a set of invalid characters that depends on the operating
			// system, so the same input can yield different names on different hosts.
			foreach (char invalidChar_ in System.IO.Path.GetInvalidFileNameChars())
			{
				invalidChar = invalidChar_;
				AV9FileNameRetorno = AV9FileNameRetorno.Replace(invalidChar.ToString(), "_");
			}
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
			AV9FileNameRetorno = "" ;
		}

		private string AV8FileName ;
		private string AV9FileNameRetorno ;
		private string aP1_FileNameRetorno ;
	}

}
