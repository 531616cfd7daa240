/*
 * Finds out which database system the application is set up for by reading its configuration file.
 * It uses web.config if that file exists, otherwise client.exe.config. It then reads the value
 * whose key is Connection-Default-DBMS, from inside appSettings in the first file or inside
 * Default in the second. The lowercased value is mapped to one of five DBMS names. A missing file
 * or section yields an error description instead of a name.
 */
using System;

using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;

namespace GeneXus.Programs
{
	/// <summary>
	/// Summary description: pnuc089
	/// </summary>
	public class pnuc089 : GXProcedure
	{
		public pnuc089( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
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

		/// <summary>
		/// Both outputs start empty, and AV10ErrorDsc stays empty on every path that reaches the
		/// DBMS mapping.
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
		/// Returns the error description and passes the DBMS name out through the parameter.
		/// </summary>
		public String executeUdp( out String aP0_DBMS )
		{
			execute(out aP0_DBMS, out aP1_ErrorDsc);
			return AV10ErrorDsc ;
		}

		/// <summary>
		/// The outputs are read from this instance right after queuing, so they are the empty
		/// strings set on the new instance's fields, not results of the background run.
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
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc089);
			aP0_DBMS=this.AV9DBMS;
			aP1_ErrorDsc=this.AV10ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc089)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			AV10ErrorDsc = "" ;
			AV13isWebConfig = false;
			// web.config is checked first, and the second name is tried only when it is missing.
			AV11File.Source = "web.config";
			if ( AV11File.Exists() )
			{
				AV13isWebConfig = true;
			}
			else
			{
				AV11File.Source = "client.exe.config";
			}
			if ( ! AV11File.Exists() )
			{
				AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado";
				cleanup();
				if (true) return;
			}
			AV12XMLReader.Open(AV11File.GetAbsoluteName());
			if ( AV13isWebConfig )
			{
				// ReadType moves to the next element with this name, and if the reader's Name does
				// not match afterwards, the section was not found.
				AV12XMLReader.ReadType(1, "appSettings");
				if ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 )
				{
					AV12XMLReader.Read();
					// Reads node by node until a node's key attribute is Connection-Default-DBMS.
					// It stops early at the closing appSettings node or at end of file, and in
					// either case the value is then read from whatever node the reader stopped on.
					while ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName( "key"), "Connection-Default-DBMS") != 0 )
					{
						if ( ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 ) || AV12XMLReader.EOF )
						{
							if (true) break;
						}
						AV12XMLReader.Read();
					}
					AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName( "value"));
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
				// The client config keeps the setting under a Default element, and the scan below
				// works the same way as the web.config branch.
				AV12XMLReader.ReadType(1, "Default");
				if ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 )
				{
					AV12XMLReader.Read();
					while ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName( "key"), "Connection-Default-DBMS") != 0 )
					{
						if ( ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 ) || AV12XMLReader.EOF )
						{
							if (true) break;
						}
						AV12XMLReader.Read();
					}
					AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName( "value"));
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
			if ( ( StringUtil.StrCmp(AV8DataBase, "sqlserver") == 0 ) )
			{
				AV9DBMS = "sqlserver";
			}
			else if ( ( ( StringUtil.StrCmp(AV8DataBase, "oracle") == 0 ) ) || ( ( StringUtil.StrCmp(AV8DataBase, "oracle7") == 0 ) ) )
			{
				AV9DBMS = "oracle";
			}
			else if ( ( StringUtil.StrCmp(AV8DataBase, "mysql") == 0 ) )
			{
				AV9DBMS = "mysql";
			}
			else if ( ( StringUtil.StrCmp(AV8DataBase, "postgresql") == 0 ) )
			{
				AV9DBMS = "postgresql";
			}
			else if ( ( StringUtil.StrCmp(AV8DataBase, "informix") == 0 ) )
			{
				AV9DBMS = "informix";
			}
			else
			{
				// An unknown or empty value falls back to sqlserver without setting an error
				// description.
				AV9DBMS = "sqlserver";
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize()
		{
			// Both objects are created with the application's physical path as their base.
			AV11File = new GxFile(context.GetPhysicalPath());
			AV12XMLReader = new GXXMLReader( context.GetPhysicalPath());
			AV8DataBase = "";
			context.Gx_err = 0;
		}

		private bool AV13isWebConfig;
		private String AV10ErrorDsc;
		private String AV8DataBase;
		private String AV9DBMS;
		private String aP0_DBMS;
		private String aP1_ErrorDsc;
		private GXXMLReader AV12XMLReader ;
		private GxFile AV11File ;
	}
}
