/*
 * Finds the folder that holds the application's configuration file and returns it with a trailing
 * separator. It first looks for web.config and then for client.exe.config, with both names
 * resolved through a GxFile rooted at the context's physical path. The first file that exists
 * supplies the path. If neither exists, the result is an empty string with no separator added.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc028 : GXProcedure
	{
		public pnuc028( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc028( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_Path )
		{
			this.AV11Path = "" ;
			initialize();
			ExecutePrivate();
			aP0_Path=this.AV11Path;
		}

		public string executeUdp( )
		{
			execute(out aP0_Path);
			return AV11Path ;
		}

		public void executeSubmit( out string aP0_Path )
		{
			this.AV11Path = "" ;
			SubmitImpl();
			aP0_Path=this.AV11Path;
		}

		protected override void ExecutePrivate( )
		{
			AV10File.Source = "web.config";
			if ( AV10File.Exists() )
			{
				AV11Path = AV10File.GetPath();
			}
			else
			{
				AV10File.Source = "client.exe.config";
				if ( AV10File.Exists() )
				{
					AV11Path = AV10File.GetPath();
				}
			}
			AV11Path = StringUtil.Trim( AV11Path);
			// Substring here is 1-based, so Substring(path, Len(path), 1) is the last character. A
			// path such as C:\app becomes C:\app\, while one already ending in \ or / is left
			// unchanged. The length test keeps an empty result empty instead of turning it into a
			// lone backslash.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV11Path)) > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV11Path, StringUtil.Len( AV11Path), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV11Path, StringUtil.Len( AV11Path), 1), "/") != 0 ) )
			{
				AV11Path += "\\";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only an instance built with the parameterless constructor created its own context,
			// so only that instance closes the connections; a procedure given a caller's context
			// leaves them open.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			AV11Path = "" ;
			// The file object is rooted at the physical path, so the relative names set in
			// ExecutePrivate are looked up there.
			AV10File = new GxFile(context.GetPhysicalPath( ));
		}

		private string AV11Path ;
		private GxFile AV10File ;
		private string aP0_Path ;
	}

}
