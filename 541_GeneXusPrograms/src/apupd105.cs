/*
 * Applies a set of schema and data updates to the default data store. pnuc089 supplies the DBMS
 * name, which picks Oracle or SQL Server DDL. Next come a cursor write to TNUC016 and the
 * registration of object HRPT016 with per-company permissions. When pnuc324 returns false, it also
 * resets a GALRORIO date, seeds a TNUC028 row, copies three config files and rewrites an XML
 * settings file. Every step runs inside one try block, and any exception rolls back the data
 * stores and folds the exception text into the returned error description. All paths end in
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public class apupd105 : GXWinProcedure
	{
		/// <summary>
		/// Command-line entry point. It strips config-file switches from the arguments, builds the
		/// Java-style application context and runs the procedure through executeCmdLine.
		/// </summary>
		public static int Main( string [] args )
		{
			try
			{
				System.Collections.ArrayList clArguments = new System.Collections.ArrayList();
				string cgiGet ;
				for (int i = 0 ; i < args.Length; i++)
					{
						cgiGet = args[i];
						// The prefix is eight characters, so "\config:app.config" sets the config
						// file to "app.config". Such arguments are not passed on to the procedure.
						if ( cgiGet.StartsWith("\\config:"))
							GeneXus.Configuration.Config.ConfigFileName = cgiGet.Substring(8) ;
						else
							clArguments.Add(cgiGet);
					}
				args = (string[]) clArguments.ToArray(typeof(string)) ;
				java.lang.Class lclass = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.apupd105_wrapper"));
				com.genexus.Application.init(lclass);
				com.genexus.ModelContext context = new com.genexus.ModelContext(lclass);
				GXJWin mainProgram = new GeneXus.Programs.apupd105_wrapper(-1, context);
				apupd105 pgm = new GeneXus.Programs.apupd105( -1, context);
				com.genexus.Application.realMainProgram = mainProgram;
				pgm.executeCmdLine(args);
				return 0;
			}
			catch (System.Exception e)
			{
				// The exception is logged under "Design" and then rethrown, so the process still
				// ends with the failure.
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e ;
			}
		}

		/// <summary>
		/// Maps the first argument, if any, onto the out parameter. execute then overwrites that
		/// value with the run's own error description.
		/// </summary>
		public  void executeCmdLine( string[] args )
		{
			string aP0_ErrorDsc = (String)(new string(' ', 0)) ;
			if ( 0 < args.Length )
			{
				aP0_ErrorDsc = (String)(((String) args[0]));
			}
			else
			{
				aP0_ErrorDsc="";
			}
			this.execute(out aP0_ErrorDsc );
		}


		/// <summary>
		/// Standalone constructors build their own GxContext and load its data stores. IsMain is
		/// true, so cleanup closes those connections.
		/// </summary>
		public apupd105( int hnd ,
							   com.genexus.ModelContext jContext ) :base(hnd,jContext)
		{
			IsMain = true;
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public apupd105( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// These constructors share the caller's context, and IsMain is false. cleanup therefore
		/// leaves the caller's connections open.
		/// </summary>
		public apupd105( IGxContext context ) : base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public apupd105( IGxContext context ,
							   int hnd ,
							   com.genexus.ModelContext jContext) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The description is reset before the run, so the out value only holds text written by
		/// this run.
		/// </summary>
		public void execute( out string aP0_ErrorDsc )
		{
			this.AV11ErrorDsc = "";
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV11ErrorDsc;
		}

		public string executeUdp( )
		{
			this.AV11ErrorDsc = "";
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV11ErrorDsc;
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Runs the work on a thread pool thread, using a new instance that takes the submit
		/// configuration of this context. The call returns at once, and the out value is this
		/// instance's description, not the worker's.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			apupd105 objpupd105;
			objpupd105 = new apupd105();
			objpupd105.AV11ErrorDsc = "";
			objpupd105.context.SetSubmitInitialConfig(context);
			objpupd105.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpupd105);
			aP0_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Logs any exception from the background run to the event log, then rethrows it on the
		/// worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apupd105)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			try
			{
				// pnuc089 fills AV8DBMS and may already write AV11ErrorDsc. That earlier text is
				// kept inside the brackets if a later step throws.
				new GeneXus.Programs.pnuc089(context, remoteHandle, jContext ).execute(  out  AV8DBMS, out  AV11ErrorDsc) ;
				// Only the exact string "oracle" takes this branch. Any other value, including an
				// empty one, runs the bracketed SQL Server statements.
				if ( StringUtil.StrCmp(AV8DBMS, "oracle") == 0 )
				{
					/* Execute SQL (Optimized) */
					/* Execute SQL */
					AV13SQL = "ALTER TABLE TNUC026 ADD (PdeFchHorSincOffline DATE )";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					/* Execute SQL (Optimized) */
					/* Execute SQL */
					AV13SQL = "ALTER TABLE TNUC016 ADD (RecDatHorActualizacionCorreo DATE , RecFchFin DATE )";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					/* Execute SQL (Optimized) */
					/* Execute SQL */
					AV13SQL = "ALTER TABLE GALRORIO ADD (ParActualizarCorreoIntervalo NUMERIC(4) DEFAULT 48 NOT NULL , ParActualizarCorreoReceptor VARCHAR2(1) DEFAULT 'S' NOT NULL )";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					/* Execute SQL (Optimized) */
					/* Execute SQL */
					AV13SQL = "ALTER TABLE GALRORIO MODIFY ParActualizarCorreoIntervalo DEFAULT NULL";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					/* Execute SQL (Optimized) */
					/* Execute SQL */
					AV13SQL = "ALTER TABLE GALRORIO MODIFY ParActualizarCorreoReceptor DEFAULT NULL";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					/* Execute SQL (Optimized) */
					/* Execute SQL */
					AV13SQL = "ALTER TABLE TNUC007Certificados ADD (CerRequerenteDoc VARCHAR2(30) )";
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
				else
				{
					/* Execute SQL (Optimized) */
					/* Execute SQL */
					AV13SQL = "ALTER TABLE [TNUC026] ADD [PdeFchHorSincOffline] datetime NULL";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					/* Execute SQL (Optimized) */
					/* Execute SQL */
					AV13SQL = "ALTER TABLE [TNUC016] ADD [RecFchFin] DATETIME NULL";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					/* Execute SQL (Optimized) */
					/* Execute SQL */
					AV13SQL = "ALTER TABLE [TNUC016] ADD [RecDatHorActualizacionCorreo] DATETIME NULL";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					/* Execute SQL (Optimized) */
					/* Execute SQL */
					AV13SQL = "ALTER TABLE [GALRORIO] ADD [ParActualizarCorreoReceptor] VARCHAR(1) NOT NULL CONSTRAINT ParActualizarCorreoReceptorGALRORIO_DEFAULT DEFAULT 'S'";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					/* Execute SQL (Optimized) */
					/* Execute SQL */
					AV13SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParActualizarCorreoReceptorGALRORIO_DEFAULT";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					/* Execute SQL (Optimized) */
					/* Execute SQL */
					AV13SQL = "ALTER TABLE [GALRORIO] ADD [ParActualizarCorreoIntervalo] SMALLINT NOT NULL CONSTRAINT ParActualizarCorreoIntervaloGALRORIO_DEFAULT DEFAULT 48";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					/* Execute SQL (Optimized) */
					/* Execute SQL */
					AV13SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParActualizarCorreoIntervaloGALRORIO_DEFAULT";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					/* Execute SQL (Optimized) */
					/* Execute SQL */
					AV13SQL = "ALTER TABLE [TNUC007Certificados] ADD [CerRequerenteDoc] VARCHAR(30) NULL";
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
				S161 ();
				if (returnInSub) { cleanup(); return; }
				S171 ();
				if (returnInSub) { cleanup(); return; }
				// The file and settings steps run only on an in-house installation: pnuc278 is
				// pnuc324 under another name, the cloud check apupd109 calls in the same form. The
				// column, sync-date and report steps above always run.
				if ( ! new GeneXus.Programs.pnuc324(context).executeUdp( ) )
				{
					S121 ();
					if (returnInSub) { cleanup(); return; }
					S131 ();
					if (returnInSub) { cleanup(); return; }
					S141 ();
					if (returnInSub) { cleanup(); return; }
					S151 ();
					if (returnInSub) { cleanup(); return; }
				}
			}
			catch ( Exception e )
			{
				// Undoes the data store work not yet committed. DDL already run by S111 may not be
				// covered by the rollback, depending on the database.
				context.RollbackDataStores("PUPD105");
				AV10ErrorCode = 101;
				AV9ErroDsc = e.ToString();
				// Example: if pnuc089 left "X" and the exception text is "E", the result is "E - [
				// X ]".
				AV11ErrorDsc = AV9ErroDsc + " - [ " + AV11ErrorDsc + " ]";
			}
			cleanup();
		}

		/// <summary>
		/// Runs the DDL held in AV13SQL as a single statement on the default store. Blank or
		/// whitespace-only text is skipped, and AV13SQL is cleared afterwards so that a repeat call
		/// runs nothing.
		/// </summary>
		protected void S111( )
		{
			/* 'EXECUTE SQL' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13SQL)) )
			{
				cmdBuffer=" "+AV13SQL;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				// Error masking is turned off except for loop locks, so a failing statement, for
				// example one on a column that already exists, throws to executePrivate's catch.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				AV13SQL = "";
			}
		}

		/// <summary>
		/// Walks cursor 0, where status 101 marks the end of rows. For each row it writes the date
		/// back through cursor 1 with the null flag set, which stores it as null.
		/// </summary>
		protected void S121( )
		{
			/* Using cursor P00SE2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1180ParFchHorSncDGIRucEmisores = P00SE2_A1180ParFchHorSncDGIRucEmisores[0];
				n1180ParFchHorSncDGIRucEmisores = P00SE2_n1180ParFchHorSncDGIRucEmisores[0];
				A224ParCodigo = P00SE2_A224ParCodigo[0];
				A1180ParFchHorSncDGIRucEmisores = DateTime.MinValue;
				n1180ParFchHorSncDGIRucEmisores = false;
				n1180ParFchHorSncDGIRucEmisores = true;
				/* Using cursor P00SE3 */
				pr_default.execute(1, new Object[] {n1180ParFchHorSncDGIRucEmisores, A1180ParFchHorSncDGIRucEmisores, A224ParCodigo});
				pr_default.close(1);
				// Marks GALRORIO changed so cached reads of it are refreshed.
				dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Seeds a default TNUC028 row only when the table yields no row at all.
		/// </summary>
		protected void S131( )
		{
AV46GXLvl128 = 0;
			/* Using cursor P00SE4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1131IctClaVenta = P00SE4_A1131IctClaVenta[0];
				// A single row is enough to skip the insert, so the loop breaks after the first
				// read.
				AV46GXLvl128 = 1;
				break;
			}
			pr_default.close(2);
			if ( AV46GXLvl128 == 0 )
			{
				A1131IctClaVenta = "N/A";
				A1132IctClaDescripcion = "Nothing";
				n1132IctClaDescripcion = false;
				A1133IctClaDetalle = "En caso que no corresponda, poner N/A.";
				n1133IctClaDetalle = false;
				A1135IctClaUsos = 0;
				/* Using cursor P00SE5 */
				pr_default.execute(3, new Object[] {A1131IctClaVenta, n1132IctClaDescripcion, A1132IctClaDescripcion, n1133IctClaDetalle, A1133IctClaDetalle, A1135IctClaUsos});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC028");
				// Status 1 after the insert is treated as a failed write: Gx_err is set to 1 with
				// the GXM_noupdate message, and no exception is raised.
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Copies client.exe.config, PDFReport.ini and GXPRN.ini from the application base
		/// directory into its CmdLn subfolder. The base path is read again before each copy.
		/// </summary>
		protected void S141( )
		{
			AV29VDPath = AppDomain.CurrentDomain.BaseDirectory.ToString( );
			AV28File.Source = StringUtil.Trim( AV29VDPath) + "client.exe.config";
			AV28File.Copy(StringUtil.Trim( AV29VDPath) + "CmdLn\\client.exe.config");
			AV29VDPath = AppDomain.CurrentDomain.BaseDirectory.ToString( );
			AV28File.Source = StringUtil.Trim( AV29VDPath) + "PDFReport.ini";
			AV28File.Copy(StringUtil.Trim( AV29VDPath) + "CmdLn\\PDFReport.ini");
			AV29VDPath = AppDomain.CurrentDomain.BaseDirectory.ToString( );
			AV28File.Source = StringUtil.Trim( AV29VDPath) + "GXPRN.ini";
			AV28File.Copy(StringUtil.Trim( AV29VDPath) + "CmdLn\\GXPRN.ini");
		}

		/// <summary>
		/// Rewrites DorraviaIntegrador.xml keeping only Baseurl, Host, Port and Secure, with Pathexe
		/// forced to "WEB". Nothing happens when the file is absent.
		/// </summary>
		protected void S151( )
		{
			// The file path is built from the application base directory.
			AV30Caminho = AppDomain.CurrentDomain.BaseDirectory.ToString( );
			AV30Caminho = StringUtil.Trim( AV30Caminho) + "DorraviaIntegrador.xml";
			AV28File.Source = AV30Caminho;
			if ( AV28File.Exists() )
			{
				AV31XMLReader.Open( StringUtil.Trim( AV30Caminho));
				AV31XMLReader.Read();
				AV32auxLongvarchar = AV31XMLReader.ReadRawXML();
				AV31XMLReader.Close();
				// The parsed copy is used only as a source of values. Fields not copied below are
				// dropped from the rewritten file.
				AV33SDTParCBD001.FromXml(AV32auxLongvarchar, "");
				AV34auxSDTParCBD001.gxTpr_Baseurl = AV33SDTParCBD001.gxTpr_Baseurl;
				AV34auxSDTParCBD001.gxTpr_Host = AV33SDTParCBD001.gxTpr_Host;
				AV34auxSDTParCBD001.gxTpr_Port = AV33SDTParCBD001.gxTpr_Port;
				AV34auxSDTParCBD001.gxTpr_Secure = AV33SDTParCBD001.gxTpr_Secure;
				AV34auxSDTParCBD001.gxTpr_Pathexe = "WEB";
				AV35XMLWriter.Open( StringUtil.Trim( AV30Caminho));
				AV35XMLWriter.WriteRawText(AV34auxSDTParCBD001.ToXml(false, true, "ParCBD001", "KB_Factura"));
				AV35XMLWriter.Close();
			}
		}

		/// <summary>
		/// Runs cursor 4, which takes no parameters and returns no columns, then marks TNUC016 as
		/// changed.
		/// </summary>
		protected void S161( )
		{
			/* Using cursor P00SE6 */
			pr_default.execute(4);
			pr_default.close(4);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC016");
		}

		/// <summary>
		/// Registers object HRPT016 in TNUC003 with group 3. It then grants each company RUC found
		/// by cursor 6 a permission row with code 3 and all four flags set to 1.
		/// </summary>
		protected void S171( )
		{
AV42Objeto = "HRPT016";
			A14SisObjNome = AV42Objeto;
			A13SisObjDescricao = "GENERAR INFORME DE USO DEL CAE";
			A1400SisObjAdcDescricao = "";
			n1400SisObjAdcDescricao = false;
			A1401SisObjGrupo = 3;
			n1401SisObjGrupo = false;
			/* Using cursor P00SE7 */
			pr_default.execute(5, new Object[] {A14SisObjNome, A13SisObjDescricao, n1400SisObjAdcDescricao, A1400SisObjAdcDescricao, n1401SisObjGrupo, A1401SisObjGrupo});
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC003");
			// A status of 1 leaves Gx_err at 1, but the permission grants below still run.
			if ( (pr_default.getStatus(5) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
// All RUCs are collected first and cursor 6 is closed before any insert, so no read cursor is open
// while rows are written.
AV40CollEmpRUC.Clear();
			/* Using cursor P00SE8 */
			pr_default.execute(6);
			while ( (pr_default.getStatus(6) != 101) )
			{
				A810EmpRazSocial = P00SE8_A810EmpRazSocial[0];
				A156EmpRuc = P00SE8_A156EmpRuc[0];
				AV40CollEmpRUC.Add(A156EmpRuc, 0);
				pr_default.readNext(6);
			}
			pr_default.close(6);
			AV49GXV1 = 1;
			// The collection is 1-based: with 3 RUCs, AV49GXV1 takes the values 1, 2 and 3, and
			// the loop stops at 4.
			while ( AV49GXV1 <= AV40CollEmpRUC.Count )
			{
				AV41AuxEmpRUC = AV40CollEmpRUC.GetString(AV49GXV1);
				// A blank RUC gets no permission row.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41AuxEmpRUC)) )
				{
					A156EmpRuc = AV41AuxEmpRUC;
					A14SisObjNome = AV42Objeto;
					A8PerCodigo = 3;
					A7PerAlterar = 1;
					A11PerExcluir = 1;
					A10PerConsultar = 1;
					A12PerIncluir = 1;
					/* Using cursor P00SE9 */
					pr_default.execute(7, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
					pr_default.close(7);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC006");
					if ( (pr_default.getStatus(7) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				AV49GXV1 = (int)(AV49GXV1+1);
			}
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then ends the application
		/// through exitApplication.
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

		/// <summary>
		/// Resets all working values before a run. The nested arrays passed to DataStoreProvider
		/// are indexed by cursor number from 0 to 7.
		/// </summary>
		public override void initialize( )
		{
			AV8DBMS = "";
			AV13SQL = "";
			AV9ErroDsc = "";
			cmdBuffer="";
			scmdbuf="";
			P00SE2_A1180ParFchHorSncDGIRucEmisores = new DateTime[] {DateTime.MinValue} ;
			P00SE2_n1180ParFchHorSncDGIRucEmisores = new bool[] {false} ;
			P00SE2_A224ParCodigo = new long[1] ;
			A1180ParFchHorSncDGIRucEmisores = DateTime.MinValue;
			P00SE4_A1131IctClaVenta = new string[] {""} ;
			A1131IctClaVenta = "";
			A1132IctClaDescripcion = "";
			A1133IctClaDetalle = "";
			Gx_emsg = "";
			AV29VDPath = "";
			AV28File = new GxFile("");
			AV30Caminho = "";
			AV31XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV32auxLongvarchar = "";
			AV33SDTParCBD001 = new SdtSDTParCBD001(context);
			AV34auxSDTParCBD001 = new SdtSDTParCBD001(context);
			AV35XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
			AV42Objeto = "";
			A14SisObjNome = "";
			A13SisObjDescricao = "";
			A1400SisObjAdcDescricao = "";
			AV40CollEmpRUC = new GxSimpleCollection();
			P00SE8_A810EmpRazSocial = new string[] {""} ;
			P00SE8_A156EmpRuc = new string[] {""} ;
			A810EmpRazSocial = "";
			A156EmpRuc = "";
			AV41AuxEmpRUC = "";
			// Cursors 0, 2 and 6 return columns. Their entries are the P00SE2, P00SE4 and P00SE8
			// buffers that the loops read at index 0 after each fetch.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.apupd105__default(),
				new Object[][] {
					new Object[] {
					P00SE2_A1180ParFchHorSncDGIRucEmisores, P00SE2_n1180ParFchHorSncDGIRucEmisores, P00SE2_A224ParCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P00SE4_A1131IctClaVenta
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00SE8_A810EmpRazSocial, P00SE8_A156EmpRuc
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 101 when a step throws; only written in the catch block.
		/// </summary>
		private short AV10ErrorCode ;
		/// <summary>
		/// Found flag for S131: 1 once cursor 2 has returned a row.
		/// </summary>
		private short AV46GXLvl128 ;
		private short A1401SisObjGrupo ;
		private short A7PerAlterar ;
		private short A11PerExcluir ;
		private short A10PerConsultar ;
		private short A12PerIncluir ;
		private int GX_INS161 ;
		private int GX_INS3 ;
		/// <summary>
		/// Current 1-based position in AV40CollEmpRUC within S171.
		/// </summary>
		private int AV49GXV1 ;
		private int GX_INS119 ;
		private long A224ParCodigo ;
		private long A1135IctClaUsos ;
		private long A8PerCodigo ;
		private string cmdBuffer ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private string A156EmpRuc ;
		private string AV41AuxEmpRUC ;
		private DateTime A1180ParFchHorSncDGIRucEmisores ;
		/// <summary>
		/// Checked after each subroutine call; when true, executePrivate runs cleanup and returns
		/// early.
		/// </summary>
		private bool returnInSub ;
		private bool n1180ParFchHorSncDGIRucEmisores ;
		private bool n1132IctClaDescripcion ;
		private bool n1133IctClaDetalle ;
		private bool n1400SisObjAdcDescricao ;
		private bool n1401SisObjGrupo ;
		private string AV13SQL ;
		private string A1133IctClaDetalle ;
		private string AV32auxLongvarchar ;
		/// <summary>
		/// Error text returned by execute, executeUdp and executeSubmit.
		/// </summary>
		private string AV11ErrorDsc ;
		private string AV8DBMS ;
		private string AV9ErroDsc ;
		private string A1131IctClaVenta ;
		private string A1132IctClaDescripcion ;
		private string AV29VDPath ;
		private string AV30Caminho ;
		private string AV42Objeto ;
		private string A14SisObjNome ;
		private string A13SisObjDescricao ;
		private string A1400SisObjAdcDescricao ;
		private string A810EmpRazSocial ;
		private IGxDataStore dsDefault ;
		private GxCommand RGZ ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P00SE2_A1180ParFchHorSncDGIRucEmisores ;
		private bool[] P00SE2_n1180ParFchHorSncDGIRucEmisores ;
		private long[] P00SE2_A224ParCodigo ;
		private string[] P00SE4_A1131IctClaVenta ;
		private string[] P00SE8_A810EmpRazSocial ;
		private string[] P00SE8_A156EmpRuc ;
		private string aP0_ErrorDsc ;
		private GXXMLReader AV31XMLReader ;
		private GXXMLWriter AV35XMLWriter ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV40CollEmpRUC ;
		private GxFile AV28File ;
		private SdtSDTParCBD001 AV33SDTParCBD001 ;
		private SdtSDTParCBD001 AV34auxSDTParCBD001 ;
	}

}
