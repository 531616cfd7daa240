/*
 * Works out which database system the application is configured for by finding the
 * Connection-Default-DBMS entry in a configuration file. It returns a normalized name and an error
 * text. execute clears the outputs, then initialize creates the file and XML reader objects that
 * executePrivate needs. executePrivate tries web.config and then client.exe.config, scans the
 * matching section and maps the value. Each of its exit paths calls cleanup, and executeSubmit
 * queues the same work for a new instance on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc089 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain true makes cleanup close this
		/// context's connections.
		/// </summary>
		public pnuc089( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank") ;
		}

		/// <summary>
		/// Shares the caller's context. IsMain false leaves the caller's connections open in
		/// cleanup.
		/// </summary>
		public pnuc089( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate, because it creates AV11File and
		/// AV12XMLReader.
		/// </summary>
		public void execute( out String aP0_DBMS ,
                          out String aP1_ErrorDsc )
		{
			this.AV9DBMS = "" ;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_DBMS=this.AV9DBMS;
			aP1_ErrorDsc=this.AV10ErrorDsc;
		}

		/// <summary>
		/// Returns the error text, with the DBMS name passed back through the out parameter.
		/// </summary>
		public String executeUdp( out String aP0_DBMS )
		{
			execute(out aP0_DBMS, out aP1_ErrorDsc );
			return AV10ErrorDsc ;
		}

		/// <summary>
		/// The queued instance gets its own context seeded by SetSubmitInitialConfig. The out
		/// values are copied from this instance's fields at once, not from objpnuc089.
		/// </summary>
		public void executeSubmit( out String aP0_DBMS ,
                                 out String aP1_ErrorDsc )
		{
			pnuc089 objpnuc089;
			objpnuc089 = new pnuc089();
			objpnuc089.AV9DBMS = "" ;
			objpnuc089.AV10ErrorDsc = "" ;
			objpnuc089.context.SetSubmitInitialConfig(context);
			objpnuc089.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc089);
			aP0_DBMS=this.AV9DBMS;
			aP1_ErrorDsc=this.AV10ErrorDsc;
		}

		/// <summary>
		/// Logs any exception under "Design" before rethrowing it on the pool thread.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc089)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV10ErrorDsc = "" ;
			AV13isWebConfig = false;
			// AV13isWebConfig records which file was found, so the parser later looks for
			// appSettings rather than Default.
			AV11File.Source = "web.config";
			if ( AV11File.Exists() )
			{
				AV13isWebConfig = true;
			}
			else
			{
				AV11File.Source = "client.exe.config";
			}
			// Only true when neither file exists. The error text is set and nothing is parsed.
			if ( ! AV11File.Exists() )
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
					// Reads node by node until one has key Connection-Default-DBMS, a node named
					// appSettings appears again, or EOF is reached. If there is no match, the
					// value attribute is read from whichever node the loop stopped on.
					while ( ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 ) && ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") != 0 ) && ! AV12XMLReader.EOF )
					{
						AV12XMLReader.Read();
					}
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
					while ( ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 ) && ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") != 0 ) && ! AV12XMLReader.EOF )
					{
						AV12XMLReader.Read();
					}
				}
				else
				{
					AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
					cleanup();
					if (true) return;
				}
			}
			// Lowercased so that, for example, "SQLServer" matches "sqlserver".
			AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
			AV12XMLReader.Close();
			AV9DBMS = "";
			// Tested in order. "Oracle7" becomes "oracle7" after lowercasing and maps to "oracle".
			// An unknown or empty value falls back to "sqlserver" with no error text.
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
				if (true) return;
			}
			cleanup();
		}

		/// <summary>
		/// Closes the context's connections only for a main instance and then calls
		/// exitApplication.
		/// </summary>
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
			AV11File = new GxFile(context.GetPhysicalPath());
			AV12XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			AV8DataBase = "";
			// Resets the context error code to 0 before the run.
			context.Gx_err = (short)(0);
		}

		private bool AV13isWebConfig ;
		private String AV10ErrorDsc ;
		private String AV8DataBase ;
		private String AV9DBMS ;
		private String aP0_DBMS ;
		private String aP1_ErrorDsc ;
		private GeneXus.XML.GXXMLReader AV12XMLReader ;
		private GxFile AV11File ;
	}

}
