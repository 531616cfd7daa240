/*
 * Reports the configured database engine by reading web.config, or client.exe.config when
 * web.config is missing, through a file and reader built on the context's physical path. The
 * reader seeks the first appSettings or Default element, reads onward to the node keyed
 * Connection-Default-DBMS, and lowercases its value. A nested if chain maps that value to
 * sqlserver, oracle, mysql, postgresql or informix, with sqlserver for anything else. The name
 * returns in the DBMS out parameter; the error text is filled only when the file or the element
 * cannot be found.
 */
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.Http.Client;
using GeneXus.Mail;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public class pnuc089 : GXProcedure
	{
		/// <summary>
		/// Owns a new context; IsMain tells cleanup to close its connections.
		/// </summary>
		public pnuc089( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context, whose connections cleanup leaves open.
		/// </summary>
		public pnuc089( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Both outputs are cleared before the run, so a failed lookup returns an empty DBMS name
		/// alongside the error text.
		/// </summary>
		public void execute( out string aP0_DBMS ,
							 out string aP1_ErrorDsc )
		{
			this.AV9DBMS = "" ;
			this.AV10ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP0_DBMS=this.AV9DBMS;
			aP1_ErrorDsc=this.AV10ErrorDsc;
		}

		/// <summary>
		/// Returns the error text, empty on success, and gives the DBMS name through the out
		/// parameter.
		/// </summary>
		public string executeUdp( out string aP0_DBMS )
		{
			execute(out aP0_DBMS, out aP1_ErrorDsc );
			return AV10ErrorDsc ;
		}

		/// <summary>
		/// Runs on this same instance through the base class's SubmitImpl and then copies both
		/// results from its fields.
		/// </summary>
		public void executeSubmit( out string aP0_DBMS ,
								   out string aP1_ErrorDsc )
		{
			this.AV9DBMS = "" ;
			this.AV10ErrorDsc = "" ;
			SubmitImpl();
			aP0_DBMS=this.AV9DBMS;
			aP1_ErrorDsc=this.AV10ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			/* Optimized ASSIGN. */
			AV10ErrorDsc = "" ;
			AV13isWebConfig = false ;
			AV11File.Source = "web.config";
			if ( AV11File.Exists() )
			{
				AV13isWebConfig = true;
			}
			else
			{
				AV11File.Source = "client.exe.config";
			}
			// If neither file exists the run stops here with the error text set and no reader
			// opened.
			if ( ! ( AV11File.Exists() ) )
			{
				AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado" ;
				cleanup();
				if (true) return;
			}
			AV12XMLReader.Open(AV11File.GetAbsoluteName());
			if ( AV13isWebConfig )
			{
				AV12XMLReader.ReadType( 1, "appSettings");
				if ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 )
				{
					AV12XMLReader.Read();
					while ( (StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0) )
					{
						// EOF is numeric here: the scan stops when the node is named appSettings
						// again or EOF is nonzero, otherwise it reads the next node.
						if ( ! ( (StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") != 0) && ( AV12XMLReader.EOF == 0 ) ) )
						{
							break;
						}
						AV12XMLReader.Read();
					}
					/* Optimized ASSIGN. */
					AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value")) ;
				}
				else
				{
					AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos." ;
					cleanup();
					if (true) return;
				}
			}
			else
			{
				AV12XMLReader.ReadType( 1, "Default");
				if ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 )
				{
					AV12XMLReader.Read();
					// Same scan inside Default; if the key never appears, the value is read from
					// the node where the scan stopped.
					while ( (StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0) )
					{
						if ( ! ( (StringUtil.StrCmp(AV12XMLReader.Name, "Default") != 0) && ( AV12XMLReader.EOF == 0 ) ) )
						{
							break;
						}
						AV12XMLReader.Read();
					}
					/* Optimized ASSIGN. */
					AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value")) ;
				}
				else
				{
					AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos." ;
					cleanup();
					if (true) return;
				}
			}
			AV12XMLReader.Close();
			/* Optimized ASSIGN. */
			AV9DBMS = "" ;
			// "Oracle" or "ORACLE7" in the file both arrive here lowercased and map to oracle
			// further down.
			if ( StringUtil.StrCmp(AV8DataBase, "sqlserver") == 0 )
			{
				/* Optimized ASSIGN. */
				AV9DBMS = "sqlserver" ;
			}
			else
			{
				if ( ( StringUtil.StrCmp(AV8DataBase, "oracle") == 0 ) || ( StringUtil.StrCmp(AV8DataBase, "oracle7") == 0 ) )
				{
					/* Optimized ASSIGN. */
					AV9DBMS = "oracle" ;
				}
				else
				{
					if ( StringUtil.StrCmp(AV8DataBase, "mysql") == 0 )
					{
						/* Optimized ASSIGN. */
						AV9DBMS = "mysql" ;
					}
					else
					{
						if ( StringUtil.StrCmp(AV8DataBase, "postgresql") == 0 )
						{
							/* Optimized ASSIGN. */
							AV9DBMS = "postgresql" ;
						}
						else
						{
							if ( StringUtil.StrCmp(AV8DataBase, "informix") == 0 )
							{
								/* Optimized ASSIGN. */
								AV9DBMS = "informix" ;
							}
							else
							{
								// Unrecognised or empty values fall back to sqlserver with no
								// error text.
								AV9DBMS = "sqlserver" ;
								cleanup();
								if (true) return;
							}
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Each return path of ExecutePrivate calls this.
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
			AV9DBMS = "" ;
			AV10ErrorDsc = "" ;
			// Rebuilt on each execute, so a source name left from a previous run does not carry
			// over.
			AV11File = new GxFile(context.GetPhysicalPath());
			AV12XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			AV8DataBase = "" ;
		}

		private bool AV13isWebConfig ;
		private string AV9DBMS ;
		private string AV10ErrorDsc ;
		private string AV8DataBase ;
		private GeneXus.XML.GXXMLReader AV12XMLReader ;
		private GxFile AV11File ;
		private string aP0_DBMS ;
		private string aP1_ErrorDsc ;
	}

}
