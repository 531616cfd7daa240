/*
 * Finds the configured DBMS by reading the application's XML config file. web.config is used if it
 * exists, otherwise client.exe.config. Inside appSettings (web.config) or Default
 * (client.exe.config), it scans for the element whose key is "Connection-Default-DBMS" and
 * lowercases that element's value. The value is then mapped to one of five DBMS names. A missing
 * file or section sets an error description and returns early. The DBMS result is then empty on
 * the missing-file path and on the missing-web.config-section path, but on the client.exe.config
 * path it is only empty if no earlier value was set.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc089 : GXProcedure
	{
		public pnuc089( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc089( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_DBMS ,
		                     out string aP1_ErrorDsc )
		{
			this.AV9DBMS = "" ;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_DBMS=this.AV9DBMS;
			aP1_ErrorDsc=this.AV10ErrorDsc;
		}

		public string executeUdp( out string aP0_DBMS )
		{
			execute(out aP0_DBMS, out aP1_ErrorDsc);
			return AV10ErrorDsc ;
		}

		public void executeSubmit( out string aP0_DBMS ,
		                           out string aP1_ErrorDsc )
		{
			pnuc089 objpnuc089;
			objpnuc089 = new pnuc089();
			objpnuc089.AV9DBMS = "" ;
			objpnuc089.AV10ErrorDsc = "" ;
			objpnuc089.context.SetSubmitInitialConfig(context);
			objpnuc089.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc089);
			aP0_DBMS=this.AV9DBMS;
			aP1_ErrorDsc=this.AV10ErrorDsc;
		}

		/// <summary>
		/// Unlike apupd161, a submitted run logs the exception and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc089)(stateInfo)).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV10ErrorDsc = "";
			AV13isWebConfig = false;
			// When web.config exists it wins, and client.exe.config is never examined.
			AV11File.Source = "web.config";
			if ( AV11File.Exists() )
			{
				AV13isWebConfig = true;
			}
			else
			{
				AV11File.Source = "client.exe.config";
			}
			// Reached with client.exe.config as the source when web.config is absent. If that file
			// is also missing, AV9DBMS stays "".
			if ( ! ( AV11File.Exists() ) )
			{
				AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado";
				cleanup();
				if (true) return;
			}
			AV12XMLReader.Open(AV11File.GetAbsoluteName());
			if ( AV13isWebConfig )
			{
				AV12XMLReader.ReadType(1, "appSettings");
				if ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 )
				{
					AV12XMLReader.Read();
					// Steps forward until the key matches or the section's closing tag or end of
					// file is reached. If the key is never found, the value is read from whatever
					// node the loop stopped on.
					while ( ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") != 0 ) && ! ( AV12XMLReader.EOF ) )
					{
						if ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") == 0 )
						{
							if (true) break;
						}
						AV12XMLReader.Read();
					}
					AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
				}
				else
				{
					AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
					cleanup();
					if (true) return;
				}
			}
			else
			{
				AV12XMLReader.ReadType(1, "Default");
				if ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 )
				{
					AV12XMLReader.Read();
					while ( ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") != 0 ) && ! ( AV12XMLReader.EOF ) )
					{
						if ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") == 0 )
						{
							if (true) break;
						}
						AV12XMLReader.Read();
					}
					AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
				}
				else
				{
					AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
					cleanup();
					if (true) return;
				}
			}
			AV12XMLReader.Close();
			AV9DBMS = "";
			// Matching runs on the lowercased value. Example: "Oracle7" becomes "oracle7", which
			// maps to "oracle". Any unlisted value, for example "db2", falls back to "sqlserver".
			if ( StringUtil.StrCmp(AV8DataBase, "sqlserver") == 0 )
			{
				AV9DBMS = "sqlserver";
			}
			else if ( StringUtil.StrCmp(AV8DataBase, "oracle") == 0 || StringUtil.StrCmp(AV8DataBase, "oracle7") == 0 )
			{
				AV9DBMS = "oracle";
			}
			else if ( StringUtil.StrCmp(AV8DataBase, "mysql") == 0 )
			{
				AV9DBMS = "mysql";
			}
			else if ( StringUtil.StrCmp(AV8DataBase, "postgresql") == 0 )
			{
				AV9DBMS = "postgresql";
			}
			else if ( StringUtil.StrCmp(AV8DataBase, "informix") == 0 )
			{
				AV9DBMS = "informix";
			}
			else
			{
				AV9DBMS = "sqlserver";
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Both the file and the reader are created with the context's physical path.
			AV11File = new GxFile(context.GetPhysicalPath());
			AV12XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			AV8DataBase = "";
			context.Gx_err = 0;
		}

		private bool AV13isWebConfig ;
		private string AV10ErrorDsc ;
		private string AV8DataBase ;
		private string AV9DBMS ;
		private string aP0_DBMS ;
		private string aP1_ErrorDsc ;
		private GeneXus.XML.GXXMLReader AV12XMLReader ;
		private GxFile AV11File ;
	}

}
