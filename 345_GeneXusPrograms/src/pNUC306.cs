/*
 * Takes one input string, gets a list of e-mail entries from it through pnuc232, and checks each
 * entry in turn. Each entry is trimmed, its accented vowels and ç are folded to plain letters, and
 * the result is validated by pnuc114. Valid entries are joined into one semicolon-separated
 * string. The first entry that fails validation sets the invalid flag and stops the scan, so the
 * joined string then holds only the entries before it. Every entry point copies its arguments into
 * fields, calls initialize and then executePrivate, and reads the results back from those fields.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web;
namespace GeneXus.Programs
{
	public class pnuc306 : GXProcedure
	{
		private short AV17TotalA ;
		private short AV11countA ;
		private int AV20GXV1 ;
		private bool AV14isEmailInvalido ;
		private bool AV15isTemAcento ;
		private string AV16pEmail ;
		private string AV10auxpEmail ;
		private string AV12Email ;
		private string AV8A ;
		private string AV9auxA ;
		private GeneXus.Utils.GxSimpleCollection<string> aP1_EmailCollection ;
		private bool aP2_isEmailInvalido ;
		private string aP3_auxpEmail ;
		private GeneXus.Utils.GxSimpleCollection<string> AV13EmailCollection ;
		private GeneXus.Utils.GxSimpleCollection<string> GXt_objcol_char1 ;
		/// <summary>
		/// Standalone use: builds its own context and marks the instance as main, so cleanup closes
		/// the database connections.
		/// </summary>
		public pnuc306( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and its connections are left open at cleanup.
		/// </summary>
		public pnuc306( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_pEmail ,
							 out GeneXus.Utils.GxSimpleCollection<string> aP1_EmailCollection ,
							 out bool aP2_isEmailInvalido ,
							 out string aP3_auxpEmail )
		{
			this.AV16pEmail = aP0_pEmail;
			this.AV13EmailCollection = new GeneXus.Utils.GxSimpleCollection<string>() ;
			this.AV14isEmailInvalido = false ;
			this.AV10auxpEmail = "" ;
			initialize();
			executePrivate();
			aP1_EmailCollection=this.AV13EmailCollection;
			aP2_isEmailInvalido=this.AV14isEmailInvalido;
			aP3_auxpEmail=this.AV10auxpEmail;
		}

		/// <summary>
		/// Does the same run as execute and also returns the joined string as the method result.
		/// </summary>
		public String executeUdp( string aP0_pEmail ,
								  out GeneXus.Utils.GxSimpleCollection<string> aP1_EmailCollection ,
								  out bool aP2_isEmailInvalido )
		{
			this.AV16pEmail = aP0_pEmail;
			this.AV13EmailCollection = new GeneXus.Utils.GxSimpleCollection<string>() ;
			this.AV14isEmailInvalido = false ;
			this.AV10auxpEmail = "" ;
			initialize();
			executePrivate();
			aP1_EmailCollection=this.AV13EmailCollection;
			aP2_isEmailInvalido=this.AV14isEmailInvalido;
			aP3_auxpEmail=this.AV10auxpEmail;
			return AV10auxpEmail ;
		}

		public void executeSubmit( string aP0_pEmail ,
								  out GeneXus.Utils.GxSimpleCollection<string> aP1_EmailCollection ,
								  out bool aP2_isEmailInvalido ,
								  out string aP3_auxpEmail )
		{
			pnuc306 objpnuc306;
			objpnuc306 = new pnuc306();
			objpnuc306.AV16pEmail = aP0_pEmail;
			objpnuc306.AV13EmailCollection = new GeneXus.Utils.GxSimpleCollection<string>() ;
			objpnuc306.AV14isEmailInvalido = false ;
			objpnuc306.AV10auxpEmail = "" ;
			objpnuc306.context.SetSubmitInitialConfig(context);
			objpnuc306.initialize();
			// The work runs on a pool thread against the new instance. The out values below are
			// read from this instance's fields, so they do not carry the background run's results.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),(Object)(objpnuc306));
			aP1_EmailCollection=this.AV13EmailCollection;
			aP2_isEmailInvalido=this.AV14isEmailInvalido;
			aP3_auxpEmail=this.AV10auxpEmail;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc306)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Records the failure in the event log before rethrowing it on the pool thread.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The collection is replaced by what pnuc232 produces from the input, and the loop
			// below indexes it from 1 to Count.
			GXt_objcol_char1 = AV13EmailCollection;
			new pnuc232(context ).execute(  AV16pEmail, out  GXt_objcol_char1) ;
			AV13EmailCollection = GXt_objcol_char1;
			AV14isEmailInvalido = false;
			AV10auxpEmail = "";
			AV12Email = "";
			AV20GXV1 = 1;
			while ( AV20GXV1 <= AV13EmailCollection.Count )
			{
				AV12Email = ((string)AV13EmailCollection.Item(AV20GXV1));
				AV12Email = StringUtil.Trim( AV12Email);
				// The 1-based position of each accented letter in this string picks its
				// replacement: 1–11 become a, 12–19 e, 20–27 i, 28–37 o, 38–44 u and 45–46 c. For
				// example, é sits at position 16, so every é in the entry becomes e.
				AV8A = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç";
				AV17TotalA = (short)(StringUtil.Len( AV8A));
				AV11countA = 0;
				AV15isTemAcento = false;
				while ( AV17TotalA > 0 )
				{
					// The counter is raised before the substring call, so positions run from 1 to
					// 46 while TotalA counts down the letters still to check.
					AV11countA = (short)(AV11countA+1);
					AV17TotalA = (short)(AV17TotalA-1);
					AV9auxA = StringUtil.Substring( AV8A, AV11countA, 1);
					if ( StringUtil.StringSearch( AV12Email, AV9auxA, 1) > 0 )
					{
						AV15isTemAcento = true;
						if ( AV11countA <= 11 )
						{
							AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "a");
						}
						else if ( ( AV11countA >= 12 ) && ( AV11countA <= 19 ) )
						{
							AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "e");
						}
						else if ( ( AV11countA >= 20 ) && ( AV11countA <= 27 ) )
						{
							AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "i");
						}
						else if ( ( AV11countA >= 28 ) && ( AV11countA <= 37 ) )
						{
							AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "o");
						}
						else if ( ( AV11countA >= 38 ) && ( AV11countA <= 44 ) )
						{
							AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "u");
						}
						else if ( ( AV11countA >= 45 ) && ( AV11countA <= 46 ) )
						{
							AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "c");
						}
					}
				}
				// An entry that pnuc114 rejects marks the whole input invalid and ends the scan,
				// so later entries are neither checked nor joined.
				if ( ! new pnuc114(context).executeUdp( AV12Email) )
				{
					AV14isEmailInvalido = true;
					if (true) break;
				}
				else
				{
					// The separator is added only between entries: two valid entries A and B yield
					// A;B.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10auxpEmail)) )
					{
						AV10auxpEmail += AV12Email;
					}
					else
					{
						AV10auxpEmail = AV10auxpEmail + ";" + AV12Email;
					}
				}
				AV20GXV1 = (int)(AV20GXV1+1);
			}
			// Cleanup runs inside executePrivate, so it happens for both direct and queued runs.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXt_objcol_char1 = new GeneXus.Utils.GxSimpleCollection<string>();
			AV12Email = "";
			AV8A = "";
			AV9auxA = "";
			context.Gx_err = 0;
		}

	}

}
