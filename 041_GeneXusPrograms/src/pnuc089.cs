/*
 * Finds which database engine the application is configured for by reading a configuration file
 * through a GxFile and an XML reader built on the context's physical path. web.config is preferred
 * and searched under its appSettings element; failing that, client.exe.config is searched under
 * its Default element. Inside that element, nodes are read until one whose key attribute is
 * Connection-Default-DBMS, and its lowercased value attribute is mapped to a canonical DBMS name.
 * Results leave through execute's out parameters: the name, and an error text that is set only
 * when the file or the element is missing.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class pnuc089 : GXProcedure {
		/// <summary>
		/// Stand-alone use: creates and owns its context, so IsMain is true and cleanup closes its
		/// connections.
		/// </summary>
		public pnuc089()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called from another program: borrows the caller's context and leaves its connections
		/// open on cleanup.
		/// </summary>
		public pnuc089( IGxContext context )
		{
			this.context = context;
			IsMain = false;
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

		/// <summary>
		/// Hands back the error text as the return value, empty on success, with the DBMS name in
		/// the out parameter.
		/// </summary>
		public string executeUdp( out string aP0_DBMS )
		{
			execute(out aP0_DBMS, out aP1_ErrorDsc);
			return AV10ErrorDsc ;
		}

		/// <summary>
		/// Runs the lookup on a fresh instance that takes this context's submit settings, through
		/// Submit with executePrivateCatch as the callback.
		/// </summary>
		public void executeSubmit( out string aP0_DBMS ,
		                           out string aP1_ErrorDsc )
		{
			pnuc089 objpnuc089;
			objpnuc089 = new pnuc089();
			objpnuc089.AV9DBMS = "" ;
			objpnuc089.AV10ErrorDsc = "" ;
			objpnuc089.context.SetSubmitInitialConfig(context);
			objpnuc089.initialize();
			Submit( executePrivateCatch,objpnuc089);
			aP0_DBMS=this.AV9DBMS;
			aP1_ErrorDsc=this.AV10ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc089)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			this.AV10ErrorDsc = "" ;
			AV13isWebConfig = false;
			AV11File.Source = "web.config";
			// web.config wins even if client.exe.config also exists; the second name is tried only
			// when the first is absent.
			if ( AV11File.Exists( ) )
			{
				AV13isWebConfig = true;
			}
			else
			{
				AV11File.Source = "client.exe.config";
			}
			// Rechecks whichever name is now the source; if neither exists, the error text is set
			// and the run ends before any reading.
			if ( ! AV11File.Exists( ))
			{
				AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado";
				/* Exit From */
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
					// Moves forward node by node until the key matches; it also stops on reaching
					// a node named appSettings again or at end of file, and the value is then read
					// from whatever node it stopped on.
					while ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 )
					{
						if ( ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 ) || AV12XMLReader.EOF )
						{
							break;
						}
						AV12XMLReader.Read();
					}
					AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
				}
				else
				{
					AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
					/* Exit From */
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
					while ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 )
					{
						if ( ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 ) || AV12XMLReader.EOF )
						{
							break;
						}
						AV12XMLReader.Read();
					}
					AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
				}
				else
				{
					AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
					/* Exit From */
					cleanup();
					if (true) return;
				}
			}
			AV12XMLReader.Close();
			AV9DBMS = "";
			// Because of the earlier lowercasing the match ignores case: a value of "Oracle7"
			// becomes "oracle7" and maps to "oracle".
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
				// Any other engine name, including an empty one, falls back to sqlserver, and the
				// error text stays empty.
				AV9DBMS = "sqlserver";
				/* Exit From */
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		/// <summary>
		/// Every return path of executePrivate ends here; connections are closed only when this
		/// instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9DBMS = "";
			AV10ErrorDsc = "";
			// Both objects are recreated on each execute, so a source name left from an earlier
			// run does not carry over.
			AV11File = new GxFile(context.GetPhysicalPath());
			AV12XMLReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath() );
			AV8DataBase = "";
		}

		private bool AV13isWebConfig ;
		private string AV9DBMS ;
		private string AV10ErrorDsc ;
		private string AV8DataBase ;
		private string aP0_DBMS ;
		private string aP1_ErrorDsc ;
		private GeneXus.XML.GXXMLReader AV12XMLReader ;
		private GxFile AV11File ;
	}
}
