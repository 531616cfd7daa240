/*
 * Reports the database version label and build number. ExecutePrivate first asks pnuc089 for the
 * DBMS name. For "oracle" it sets only a message. Otherwise it calls the stored procedure
 * SP_VERSAO through pnuc343__default, reads its two output values and maps the first four
 * characters of the build number to a version label. execute resets the outputs and calls
 * initialize, which builds the provider that cursor 0 needs, before ExecutePrivate runs. Any
 * exception becomes the message text, with "9.00" as the version.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pnuc343 : GXProcedure
	{
		public pnuc343( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			// As the top-level owner of its own context, this instance closes the connections in
			// cleanup.
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc343( IGxContext context )
		{
			this.context = context;
			// The context is shared with the caller, so cleanup leaves its connections open.
			IsMain = false ;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");

		}

		public void execute( out string aP0_VersaoDB ,
							 out string aP1_BuildNumber ,
							 out string aP2_Excepcion )
		{
			this.AV12VersaoDB = "" ;
			this.AV15BuildNumber = "" ;
			this.AV10Excepcion = "" ;
			initialize();
			ExecutePrivate();
			aP0_VersaoDB=this.AV12VersaoDB;
			aP1_BuildNumber=this.AV15BuildNumber;
			aP2_Excepcion=this.AV10Excepcion;
		}

		public string executeUdp( out string aP0_VersaoDB ,
								  out string aP1_BuildNumber )
		{
			// The third output goes into a private field and is discarded; the message reaches the
			// caller only as the return value.
			execute(out aP0_VersaoDB, out aP1_BuildNumber, out aP2_Excepcion);
			return AV10Excepcion ;
		}

		public void executeSubmit( out string aP0_VersaoDB ,
								   out string aP1_BuildNumber ,
								   out string aP2_Excepcion )
		{
			this.AV12VersaoDB = "" ;
			this.AV15BuildNumber = "" ;
			this.AV10Excepcion = "" ;
			SubmitImpl();
			aP0_VersaoDB=this.AV12VersaoDB;
			aP1_BuildNumber=this.AV15BuildNumber;
			aP2_Excepcion=this.AV10Excepcion;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				new pnuc089(context ).execute( out  AV16DBMS, out  AV17ErrorDsc) ;
				if ( StringUtil.StrCmp(AV16DBMS, "oracle") == 0 )
				{
					AV10Excepcion = "¡Versión de la BD Oracle indisponible!";
				}
				else
				{
					/* Using cursor P00VW2 */
					pr_default.execute(0, new Object[] {AV15BuildNumber, AV10Excepcion});
					// The values come from the buffers that getResults filled at index 0 for
					// cursor 0.
					AV15BuildNumber = P00VW2_AV15BuildNumber[0];
					AV10Excepcion = P00VW2_AV10Excepcion[0];
					AV15BuildNumber = P00VW2_AV15BuildNumber[0];
					AV10Excepcion = P00VW2_AV10Excepcion[0];
					pr_default.close(0);
					// Trimming first makes leading blanks not shift the four-character prefix; for
					// example, " 13.0.5026.0" gives "13.0".
					AV14AuxVersao = StringUtil.Trim( AV15BuildNumber);
					AV14AuxVersao = StringUtil.Substring( AV14AuxVersao, 1, 4);
					if ( StringUtil.StrCmp(AV14AuxVersao, "15.0") == 0 )
					{
						AV12VersaoDB = "15.0";
					}
					else
					{
						if ( StringUtil.StrCmp(AV14AuxVersao, "14.0") == 0 )
						{
							AV12VersaoDB = "14.0";
						}
						else
						{
							if ( StringUtil.StrCmp(AV14AuxVersao, "13.0") == 0 )
							{
								AV12VersaoDB = "13.0";
							}
							else
							{
								if ( StringUtil.StrCmp(AV14AuxVersao, "12.0") == 0 )
								{
									AV12VersaoDB = "12.0";
								}
								else
								{
									if ( StringUtil.StrCmp(AV14AuxVersao, "11.0") == 0 )
									{
										AV12VersaoDB = "11.0";
									}
									else
									{
										if ( StringUtil.StrCmp(AV14AuxVersao, "10.5") == 0 )
										{
											AV12VersaoDB = "10.5";
										}
										else
										{
											if ( StringUtil.StrCmp(AV14AuxVersao, "10.0") == 0 )
											{
												AV12VersaoDB = "10.0";
											}
											else
											{
												if ( StringUtil.StrCmp(AV14AuxVersao, "9.00") == 0 )
												{
													AV12VersaoDB = "9.00";
												}
												else
												{
													// An unmatched prefix, including an empty or short
													// build number, also yields "9.00".
													AV12VersaoDB = "9.00";
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch ( Exception ex )
			{
				// Whatever build number was read before the failure is kept, and the version is
				// forced to "9.00" so the caller always gets a label.
				AV10Excepcion = ex.Message;
				AV12VersaoDB = "9.00";
			}
			// This runs after both the normal and the failing path, so cursors are closed either
			// way.
			cleanup();
		}

		/// <summary>
		/// Closes the cursors, closes the connections only when IsMain is set, then ends through
		/// ExitApp.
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
			AV12VersaoDB = "" ;
			AV15BuildNumber = "" ;
			AV10Excepcion = "" ;
			AV16DBMS = "" ;
			AV17ErrorDsc = "" ;
			P00VW2_AV15BuildNumber = new string[] {""} ;
			P00VW2_AV10Excepcion = new string[] {""} ;
			AV14AuxVersao = "" ;
			// The inner array registers the two one-element arrays as cursor 0's output buffers,
			// in the same order getResults fills them.
			pr_default = new DataStoreProvider(context, new pnuc343__default(),
				new Object[][] {
					new Object[] {
					P00VW2_AV15BuildNumber, P00VW2_AV10Excepcion
					}
				}
			);
		}

		/// <summary>
		/// Holds the procedure's own message, the Oracle notice, or a caught exception's text.
		/// </summary>
		private string AV10Excepcion ;
		private string AV12VersaoDB ;
		private string AV15BuildNumber ;
		private string AV16DBMS ;
		private string AV17ErrorDsc ;
		private string AV14AuxVersao ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00VW2_AV15BuildNumber ;
		private string[] P00VW2_AV10Excepcion ;
		private string aP0_VersaoDB ;
		private string aP1_BuildNumber ;
		private string aP2_Excepcion ;
	}

	public class pnuc343__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new CallCursor(def[0])};
		}

		/// <summary>
		/// The field is static, so the definitions are built once, on the first getCursors call,
		/// and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00VW2;
				prmP00VW2 = new Object[] {
				new ParDef("@BuildNumber",GXType.VarChar,50,0){Out=true} ,
				new ParDef("@Excepcion",GXType.VarChar,2097152,0){Out=true}
				};
				 // Cursor 0 calls SP_VERSAO. Both parameters are outputs, sized 50 for the build
				 // number and 2097152 for the message.
				 def = new CursorDef[] {
				 new CursorDef("P00VW2", "SP_VERSAO", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00VW2 , 0 )
				 }
				;
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Output 1 becomes the build number and output 2 is read as long text into the
					// message buffer.
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getLongVarchar(2);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											IFieldSetter stmt ,
											Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		public pnuc343__default() : base()
		{
		}

	}

}
