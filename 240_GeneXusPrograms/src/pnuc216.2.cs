using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pnuc216 : GXProcedure
	{
		public pnuc216( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc216( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							 string aP1_DBMS ,
							 out bool aP2_isOcorreuErro )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV26DBMS = aP1_DBMS;
			this.AV15isOcorreuErro = false ;
			initialize();
			executePrivate();
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		public bool executeUdp( long aP0_EmpCodigo ,
								string aP1_DBMS )
		{
			execute(aP0_EmpCodigo, aP1_DBMS, out aP2_isOcorreuErro);
			return AV15isOcorreuErro ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_DBMS ,
								   out bool aP2_isOcorreuErro )
		{
			pnuc216 objpnuc216;
			objpnuc216 = new pnuc216();
			objpnuc216.AV8EmpCodigo = aP0_EmpCodigo;
			objpnuc216.AV26DBMS = aP1_DBMS;
			objpnuc216.AV15isOcorreuErro = false ;
			objpnuc216.context.SetSubmitInitialConfig(context);
			objpnuc216.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc216);
			aP2_isOcorreuErro=this.AV15isOcorreuErro;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc216)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV12ErroDsc = "";
			try
			{
				new pnuc229(context ).execute(  AV8EmpCodigo,  1,  1,  AV12ErroDsc) ;
				AV15isOcorreuErro = false;
				/* Using cursor P00MH2 */
				pr_default.execute(0, new Object[] {AV8EmpCodigo});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P00MH2_A1EmpCodigo[0];
					A156EmpRuc = P00MH2_A156EmpRuc[0];
					/* Using cursor P00MH3 */
					pr_default.execute(1, new Object[] {A1EmpCodigo});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A169ProCodigo = P00MH3_A169ProCodigo[0];
						AV9EmpRuc = A156EmpRuc;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(1);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				AV25CollCFENumReferencia.Clear();
				AV16CFENumReferencia = 0;
				/* Using cursor P00MH4 */
				pr_default.execute(2, new Object[] {AV8EmpCodigo});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1EmpCodigo = P00MH4_A1EmpCodigo[0];
					A499CFENumReferencia = P00MH4_A499CFENumReferencia[0];
					A26CFEtipo = P00MH4_A26CFEtipo[0];
					A27CFESerie = P00MH4_A27CFESerie[0];
					A28CFENumero = P00MH4_A28CFENumero[0];
					AV25CollCFENumReferencia.Add(A499CFENumReferencia, 0);
					pr_default.readNext(2);
				}
				pr_default.close(2);
				if ( StringUtil.StrCmp(AV26DBMS, "sqlserver") == 0 )
				{
					AV32GXV1 = 1;
					while ( AV32GXV1 <= AV25CollCFENumReferencia.Count )
					{
						AV16CFENumReferencia = AV25CollCFENumReferencia.GetNumeric(AV32GXV1);
						if ( ! (0==AV16CFENumReferencia) )
						{
							AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE005 WHERE AuxCFEEmpRuc='" + (AV9EmpRuc ?? "").Replace("'", "''") + "' AND AuxCFENumReferencia=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16CFENumReferencia), 18, 0)) + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "COMMIT";
							#if !( NET35 || NETCORE )
							 cmdBuffer=" " + AV11SQL + ";";
							#else
							 cmdBuffer=" " + AV11SQL + " go\n";
							#endif
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
							RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
							RGZ.ExecuteStmt();
							RGZ.Drop() ;
						}
						AV32GXV1 = (int)(AV32GXV1+1);
					}

					AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001RetPerc WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001ItensCodi WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001ItensSubDesc WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001ItensSubAdic WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001ItensItensRetPerc WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001Itens WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001SubTot WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001DescAdi WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001MeioPag WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001Refer WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001RetornosDGI WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE001 WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE002CFEs WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE002Retornos WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @Rows INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = 1" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DECLARE @COMMIT INT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "WHILE (@Rows > 0)" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "DELETE TOP (100) FROM TCFE002 WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @Rows = @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = @COMMIT + @@ROWCOUNT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "IF @COMMIT >= 1000" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "BEGIN TRAN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "SET @COMMIT = 0" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "COMMIT";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
				}
				else
				{
					AV33GXV2 = 1;
					while ( AV33GXV2 <= AV25CollCFENumReferencia.Count )
					{
						AV16CFENumReferencia = AV25CollCFENumReferencia.GetNumeric(AV33GXV2);
						if ( ! (0==AV16CFENumReferencia) )
						{
							AV11SQL = "BEGIN" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "		DELETE TCFE005" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "		WHERE AuxCFEEmpRuc='" + (AV9EmpRuc ?? "").Replace("'", "''") + "' AND AuxCFENumReferencia=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16CFENumReferencia), 18, 0)) + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
							AV11SQL = AV11SQL + "END";
							#if !( NET35 || NETCORE )
							 cmdBuffer=" " + AV11SQL + ";";
							#else
							 cmdBuffer=" " + AV11SQL + " go\n";
							#endif
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
							RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
							RGZ.ExecuteStmt();
							RGZ.Drop() ;
						}
						AV33GXV2 = (int)(AV33GXV2+1);
					}

					AV11SQL = "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		DELETE TCFE001RetPerc" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		DELETE TCFE001ItensCodi" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		DELETE TCFE001ItensSubDesc" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		DELETE TCFE001ItensSubAdic" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		DELETE TCFE001ItensItensRetPerc" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		DELETE TCFE001Itens" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		DELETE TCFE001SubTot" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		DELETE TCFE001DescAdi" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		DELETE TCFE001MeioPag" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		DELETE TCFE001Refer" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		DELETE TCFE001RetornosDGI" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		DELETE TCFE001" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		DELETE TCFE002CFEs" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		DELETE TCFE002Retornos" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
					AV11SQL = "BEGIN" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	LOOP" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		DELETE TCFE002" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		WHERE EmpCodigo=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)) + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "			AND rownum < 100;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "		EXIT WHEN SQL%ROWCOUNT = 0;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "	END LOOP;" + StringUtil.NewLine( );
					AV11SQL = AV11SQL + "END";
					#if !( NET35 || NETCORE )
					 cmdBuffer=" " + AV11SQL + ";";
					#else
					 cmdBuffer=" " + AV11SQL + " go\n";
					#endif
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
					RGZ.ErrorMask=GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY;
					RGZ.ExecuteStmt();
					RGZ.Drop() ;
				}
				new pnuc229(context ).execute(  AV8EmpCodigo,  1,  2,  AV12ErroDsc) ;
			}
			catch ( Exception e )
			{
				AV12ErroDsc = "Exception: " + e.Message + e.StackTrace + e.InnerException;
				AV15isOcorreuErro = true;
				new pnuc229(context ).execute(  AV8EmpCodigo,  1,  3,  AV12ErroDsc) ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV12ErroDsc = "";
			scmdbuf = "";
			P00MH2_A1EmpCodigo = new long[1] ;
			P00MH2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			P00MH3_A1EmpCodigo = new long[1] ;
			P00MH3_A169ProCodigo = new long[1] ;
			AV9EmpRuc = "";
			AV25CollCFENumReferencia = new GxSimpleCollection<long>();
			P00MH4_A1EmpCodigo = new long[1] ;
			P00MH4_A499CFENumReferencia = new long[1] ;
			P00MH4_A26CFEtipo = new short[1] ;
			P00MH4_A27CFESerie = new string[] {""} ;
			P00MH4_A28CFENumero = new int[1] ;
			A27CFESerie = "";
			AV11SQL = "";
			cmdBuffer = "";
			pr_default = new DataStoreProvider(context, new pnuc216__default(),
				new Object[][] {
					new Object[] {
					P00MH2_A1EmpCodigo, P00MH2_A156EmpRuc
					}
					, new Object[] {
					P00MH3_A1EmpCodigo, P00MH3_A169ProCodigo
					}
					, new Object[] {
					P00MH4_A1EmpCodigo, P00MH4_A499CFENumReferencia, P00MH4_A26CFEtipo, P00MH4_A27CFESerie, P00MH4_A28CFENumero
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A26CFEtipo ;
		private int A28CFENumero ;
		private int AV32GXV1 ;
		private int AV33GXV2 ;
		private long AV8EmpCodigo ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long AV16CFENumReferencia ;
		private long A499CFENumReferencia ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV9EmpRuc ;
		private string cmdBuffer ;
		private bool AV15isOcorreuErro ;
		private string AV26DBMS ;
		private string AV12ErroDsc ;
		private string A27CFESerie ;
		private string AV11SQL ;
		private GxSimpleCollection<long> AV25CollCFENumReferencia ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00MH2_A1EmpCodigo ;
		private string[] P00MH2_A156EmpRuc ;
		private long[] P00MH3_A1EmpCodigo ;
		private long[] P00MH3_A169ProCodigo ;
		private long[] P00MH4_A1EmpCodigo ;
		private long[] P00MH4_A499CFENumReferencia ;
		private short[] P00MH4_A26CFEtipo ;
		private string[] P00MH4_A27CFESerie ;
		private int[] P00MH4_A28CFENumero ;
		private GeneXus.Data.ADO.GxCommand RGZ;
		private bool aP2_isOcorreuErro ;
	}

	public class pnuc216__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new ICursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 15);
					return;
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
					case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 2);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
			}
		}

		private static CursorDef[] def ;

		public void cursorDefinitions( )
		{
			Object[] prmP00MH2;
			prmP00MH2 = new Object[] {
			new ParDef("@AV8EmpCodigo",GXType.Int64,10,0)
			};
			Object[] prmP00MH3;
			prmP00MH3 = new Object[] {
			new ParDef("@EmpCodigo",GXType.Int64,10,0)
			};
			Object[] prmP00MH4;
			prmP00MH4 = new Object[] {
			new ParDef("@AV8EmpCodigo",GXType.Int64,10,0)
			};
			def= new CursorDef[] {
				new CursorDef("P00MH2", "SELECT EmpCodigo, EmpRuc FROM TEmpresa1 WHERE EmpCodigo = @AV8EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP00MH2,100, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P00MH3", "SELECT EmpCodigo, ProCodigo FROM TProLog WHERE EmpCodigo = @EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, true, this,prmP00MH3,1, GxCacheFrequency.OFF,true,false )
				,new CursorDef("P00MH4", "SELECT EmpCodigo, CFENumReferencia, CFEtipo, CFESerie, CFENumero FROM TCFE001 WHERE EmpCodigo = @AV8EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, true, this,prmP00MH4,100, GxCacheFrequency.OFF,true,false )
			};
			return;
		}
	}

}
