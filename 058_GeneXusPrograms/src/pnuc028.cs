/*
 * Finds the folder of the application's configuration file and returns it with a trailing
 * separator. The file is looked up through a GxFile built with the context's physical path.
 * web.config is tried first and client.exe.config only if web.config is missing. If neither file
 * exists, the result is an empty string.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pnuc028 : GXProcedure
	{
		public pnuc028( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");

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
			/* GeneXus formulas */
			AV10File.Source = "web.config";
			if ( AV10File.Exists() )
			{
				// Only the path of the first file found is used, so a web.config hides any
				// client.exe.config.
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
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Path)) )
			{
				// Substring is 1-based here, so starting at Len with length 1 reads the last
				// character. A path already ending in "\" or "/" is left alone, and anything else
				// gets "\". For example, "C:\app" becomes "C:\app\".
				if ( StringUtil.StrCmp(StringUtil.Substring( AV11Path, StringUtil.Len( AV11Path), 1), "\\") != 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Substring( AV11Path, StringUtil.Len( AV11Path), 1), "/") != 0 )
					{
						AV11Path += "\\";
					}
				}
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
			AV11Path = "";
			// The file object is built with the physical path, so ExecutePrivate can look up the
			// configuration files.
			AV10File = new GxFile( context.GetPhysicalPath());
		}

		private string AV11Path ;
		private GxFile AV10File ;
		private string aP0_Path ;
	}

}
