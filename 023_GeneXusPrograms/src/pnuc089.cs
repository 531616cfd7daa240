/*
 * Finds the DBMS configured for the Default connection by reading a configuration file in the
 * application's physical path. web.config is tried first and searched under appSettings; if it is
 * absent, client.exe.config is searched under Default. In both cases the reader walks forward to
 * the node keyed Connection-Default-DBMS and lowercases its value attribute. That value is then
 * mapped to sqlserver, oracle, mysql, postgresql or informix. A missing file or section leaves the
 * DBMS empty and sets a Spanish error description instead.
 */
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
using GeneXus.Data.NTier.GxMappings;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Services;

namespace GeneXus.Programs
{
	public class pnuc089 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context with loaded data stores, and IsMain lets cleanup
		/// close the connections.
		/// </summary>
		public pnuc089( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; cleanup then leaves its connections open.
		/// </summary>
		public pnuc089( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Both outputs start empty, so a failed lookup returns an empty DBMS together with the
		/// error text.
		/// </summary>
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

		/// <summary>
		/// Runs a separate instance through Submit, after copying this context's submit
		/// configuration to it and initializing it.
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

		/// <summary>
		/// Logs the exception to the event log under 'Design' and then rethrows it unchanged.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc089)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV10ErrorDsc = "";
			AV13isWebConfig = false;
			// The name is looked up against the physical path given to GxFile in initialize.
			AV11File.Source = "web.config";
			if ( AV11File.Exists() )
			{
				AV13isWebConfig = true;
			}
			else
			{
				AV11File.Source = "client.exe.config";
			}
			// At this point the source is client.exe.config when web.config was absent; if that
			// file is missing too, the DBMS stays empty.
			if ( ! (AV11File.Exists()) )
			{
				AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado";
				cleanup();
				return  ;
			}
			AV12XMLReader.Open(AV11File.GetAbsoluteName());
			if ( AV13isWebConfig )
			{
				AV12XMLReader.ReadType( 1, "appSettings");
				if ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 )
				{
					AV12XMLReader.Read();
					// Stops at the matching key, at the closing appSettings node, or at end of
					// file; if the key is absent, the value is read from whichever node ended the
					// loop.
					while ( ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName( "key"), "Connection-Default-DBMS") != 0 ) && ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") != 0 ) && ! ( AV12XMLReader.EOF ) )
					{
						AV12XMLReader.Read();
					}
					AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName( "value"));
				}
				else
				{
					AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
					cleanup();
					return  ;
				}
			}
			else
			{
				AV12XMLReader.ReadType( 1, "Default");
				if ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 )
				{
					AV12XMLReader.Read();
					// Same search as above, bounded by the Default element.
					while ( ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName( "key"), "Connection-Default-DBMS") != 0 ) && ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") != 0 ) && ! ( AV12XMLReader.EOF ) )
					{
						AV12XMLReader.Read();
					}
					AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName( "value"));
				}
				else
				{
					AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
					cleanup();
					return  ;
				}
			}
			AV12XMLReader.Close();
			AV9DBMS = "";
			// For example, a value of 'Oracle7' lowers to 'oracle7' and maps to 'oracle'; any
			// unlisted or empty value falls back to 'sqlserver'.
			if ( StringUtil.StrCmp(AV8DataBase, "sqlserver") == 0 )
			{
				AV9DBMS = "sqlserver";
			}
			else if ( ( StringUtil.StrCmp(AV8DataBase, "oracle") == 0 ) || ( StringUtil.StrCmp(AV8DataBase, "oracle7") == 0 ) )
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
				return  ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// CloseOpenCursors is empty because this procedure opens no cursors.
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
			AV9DBMS = "" ;
			AV10ErrorDsc = "" ;
			// Both the file and the XML reader are created with the context's physical path as
			// their base.
			AV11File = new GxFile(context.GetPhysicalPath());
			AV12XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			AV8DataBase = "" ;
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
