/*
 * Rewrites the PDFReport.ini files found under a base folder, replacing each "#DORRAVIA_PATH#"
 * marker with that folder. Main turns any "\config:" argument into the config file name, builds a
 * model context and passes the remaining arguments to executeCmdLine, whose first argument becomes
 * the folder. execute stores the folder, resets state through initialize and runs executePrivate.
 * executePrivate checks four fixed relative paths, rewrites each file that exists and then calls
 * cleanup. executeSubmit does the same on a thread-pool thread using a fresh instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Windows;
using System.Windows.Forms;
namespace GeneXus.Programs
{
	public class apupd035 : GXWinProcedure
	{
		public static int Main( string[] args )
		{
			try
			{
				System.Collections.ArrayList realArgs = new System.Collections.ArrayList();
				foreach (string a in args )
				{
					// "\config:" is eight characters long, so Substring(8) keeps only the file
					// name after the colon.
					if ( a.StartsWith("\\config:") )
						Config.ConfigFileName = a.Substring(8);
					else
						realArgs.Add(a);
				}
				args = (string[])realArgs.ToArray(typeof(string));
				java.lang.Class mainClass = java.lang.Class.FromType( Type.GetType("GeneXus.Programs.apupd035_wrapper") );
				com.genexus.Application.init( mainClass );
				com.genexus.ModelContext mcontext = new com.genexus.ModelContext( mainClass );
				GXJWin f = new apupd035_wrapper( -1 , mcontext );
				apupd035 t = new apupd035( -1 , mcontext );
				com.genexus.Application.realMainProgram = f;
				t.executeCmdLine(args);
				return 0;
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}
	
		public void executeCmdLine( string[] args )
		{
			String OldValue = new String(' ',0);
			// Only the first argument is used, and any others are ignored.
			if ( 0 < args.Length )
				OldValue = (String)(args[0]);
			else
				OldValue = "";
			execute(OldValue );
		}

		/// <summary>
		/// Constructors without a caller context create their own GxContext and set IsMain, so
		/// cleanup closes that context's connections.
		/// </summary>
		public apupd035( int remoteHandle ,
				com.genexus.ModelContext mcontext ) : base( remoteHandle , mcontext)
		{
			IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
		}

		public apupd035( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// With a caller's context, IsMain is false and cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public apupd035( IGxContext context ) : base( -1 , (com.genexus.ModelContext)null )
		{
			this.context = context;
			IsMain = false;
		}

		public apupd035( IGxContext context ,
		                 int remoteHandle ,
                         com.genexus.ModelContext mcontext )
			: base( remoteHandle , mcontext)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_pDorraViaPath )
		{
			this.AV15pDorraViaPath = aP0_pDorraViaPath;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_pDorraViaPath )
		{
			apupd035 objapupd035;
			objapupd035 = new apupd035();
			objapupd035.AV15pDorraViaPath = aP0_pDorraViaPath;
			// initialize runs before queueing because executePrivate depends on the collection and
			// file objects it creates.
			objapupd035.context.SetSubmitInitialConfig(context);
			objapupd035.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapupd035);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apupd035)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV10DorraViaPath = AV15pDorraViaPath;
			// GeneXus substrings are 1-based, so starting at Len takes the last character. A path
			// already ending in "/" or "\" is kept as is, and any other gets "\" appended. For
			// example, "C:\DorraVia" becomes "C:\DorraVia\", and the first file then opens as
			// "C:\DorraVia\win\PDFReport.ini".
			if ( ( StringUtil.StrCmp(StringUtil.Substring( AV10DorraViaPath, StringUtil.Len( AV10DorraViaPath), 1), "/") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV10DorraViaPath, StringUtil.Len( AV10DorraViaPath), 1), "\\") == 0 ) )
			{
			}
			else
			{
				AV10DorraViaPath += "\\";
			}
			AV13PDFReportsCollection.Clear();
			AV13PDFReportsCollection.Add("win\\PDFReport.ini", 0);
			AV13PDFReportsCollection.Add("web\\DorraVia\\PDFReport.ini", 0);
			AV13PDFReportsCollection.Add("web\\DorraViaWeb\\PDFReport.ini", 0);
			AV13PDFReportsCollection.Add("win\\CmdLn\\PDFReport.ini", 0);
			// The loop counter starts at 1 and runs through Count, matching the 1-based Item
			// lookup.
			AV18GXV1 = 1;
			while ( AV18GXV1 <= AV13PDFReportsCollection.Count )
			{
				AV14PDFReport = ((string)AV13PDFReportsCollection.Item(AV18GXV1));
				AV8ConteudoArquivo = "";
				AV9File.Source = AV10DorraViaPath+AV14PDFReport;
				// A missing file is skipped without any message.
				if ( AV9File.Exists() )
				{
					// Every file call returns 0 on success, and any other result skips reading
					// this file.
					AV11i = context.FileIOInstance.dfropen(AV10DorraViaPath+AV14PDFReport, 1024, "", "", "");
					if ( AV11i == 0 )
					{
						// Each line read is followed by a newline, so line breaks are kept. Trim
						// then drops the final newline and any outer whitespace of the whole
						// content.
						while ( context.FileIOInstance.dfrnext() == 0 )
						{
							GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV12auxLongvarchar, 0);
							AV11i = GXt_int1;
							AV8ConteudoArquivo = AV8ConteudoArquivo + AV12auxLongvarchar + StringUtil.NewLine( );
						}
						// The reader is closed before the same path is reopened for writing.
						AV11i = context.FileIOInstance.dfrclose();
						AV8ConteudoArquivo = StringUtil.Trim( AV8ConteudoArquivo);
						// Every occurrence of the marker is replaced with the folder, including
						// its added trailing separator.
						AV8ConteudoArquivo = StringUtil.StringReplace( AV8ConteudoArquivo, "#DORRAVIA_PATH#", AV10DorraViaPath);
						// The file is overwritten in place and always written as UTF-8; one that
						// could not be opened for reading is left as it is.
						AV11i = context.FileIOInstance.dfwopen(AV10DorraViaPath+AV14PDFReport, "", "", 0, "UTF-8");
						if ( AV11i == 0 )
						{
							AV11i = context.FileIOInstance.dfwptxt((string)(AV8ConteudoArquivo), 0);
							// The record is only ended when the text was written without error.
							if ( 0 == AV11i )
							{
								AV11i = context.FileIOInstance.dfwnext();
							}
						}
						// dfwclose runs after any open attempt, whether or not the open succeeded.
						AV11i = context.FileIOInstance.dfwclose();
					}
				}
				AV18GXV1 = (int)(AV18GXV1+1);
			}
			// cleanup runs once after all four paths have been handled and ends with
			// exitApplication.
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10DorraViaPath = "";
			AV13PDFReportsCollection = new GxSimpleCollection();
			AV14PDFReport = "";
			AV8ConteudoArquivo = "";
			AV9File = new GxFile("");
			AV12auxLongvarchar = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV11i receives the status of every file call, but only some of those results are
		/// checked.
		/// </summary>
		private short AV11i ;
		private short GXt_int1 ;
		private int AV18GXV1 ;
		private string AV8ConteudoArquivo ;
		private string AV12auxLongvarchar ;
		private string AV15pDorraViaPath ;
		private string AV10DorraViaPath ;
		private string AV14PDFReport ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV13PDFReportsCollection ;
		private GxFile AV9File ;
	}

}
