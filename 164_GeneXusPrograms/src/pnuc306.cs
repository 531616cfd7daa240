/*
 * Validates and normalises a list of e-mail addresses taken from one input string. pnuc232 fills
 * the collection from the input. Each entry is then trimmed, has its accented vowels and cedillas
 * replaced by plain lowercase letters, and is checked with pnuc114. Accepted addresses are joined
 * with semicolons into auxpEmail. The first rejected address sets isEmailInvalido and ends the
 * loop, so the joined string holds only the addresses before it. The returned collection keeps the
 * entries as pnuc232 produced them, because the normalised text is built in a separate string.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Threading;
using GeneXus.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc306 : GXProcedure
	{
		public pnuc306( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc306( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_pEmail ,
							 out GxSimpleCollection<String> aP1_EmailCollection ,
							 out bool aP2_isEmailInvalido ,
							 out string aP3_auxpEmail )
		{
			this.AV16pEmail = aP0_pEmail;
			this.AV13EmailCollection = new GxSimpleCollection<String>() ;
			this.AV14isEmailInvalido = false;
			this.AV10auxpEmail = "" ;
			initialize();
			executePrivate();
			aP1_EmailCollection=this.AV13EmailCollection;
			aP2_isEmailInvalido=this.AV14isEmailInvalido;
			aP3_auxpEmail=this.AV10auxpEmail;
		}

		/// <summary>
		/// Returns the joined address string, and passes the collection and the invalid flag
		/// through out parameters.
		/// </summary>
		public string executeUdp( string aP0_pEmail ,
								  out GxSimpleCollection<String> aP1_EmailCollection ,
								  out bool aP2_isEmailInvalido )
		{
			execute(aP0_pEmail, out aP1_EmailCollection, out aP2_isEmailInvalido, out aP3_auxpEmail);
			return AV10auxpEmail ;
		}

		public void executeSubmit( string aP0_pEmail ,
								   out GxSimpleCollection<String> aP1_EmailCollection ,
								   out bool aP2_isEmailInvalido ,
								   out string aP3_auxpEmail )
		{
			pnuc306 objpnuc306;
			objpnuc306 = new pnuc306();
			objpnuc306.AV16pEmail = aP0_pEmail;
			objpnuc306.AV13EmailCollection = new GxSimpleCollection<String>() ;
			objpnuc306.AV14isEmailInvalido = false;
			objpnuc306.AV10auxpEmail = "" ;
			objpnuc306.context.SetSubmitInitialConfig(context);
			objpnuc306.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc306);
			aP1_EmailCollection=this.AV13EmailCollection;
			aP2_isEmailInvalido=this.AV14isEmailInvalido;
			aP3_auxpEmail=this.AV10auxpEmail;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc306)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The temporary carries the collection into pnuc232's out parameter, and pnuc232's
			// result then replaces the collection.
			GXt_objcol_char1 = AV13EmailCollection;
			new pnuc232(context ).execute( AV16pEmail, out  GXt_objcol_char1) ;
			AV13EmailCollection = GXt_objcol_char1;
			// The outputs are reset here as well, so each run starts with no addresses and a flag
			// of false.
			this.AV14isEmailInvalido = false;
			this.AV10auxpEmail = "" ;
			this.AV12Email = "" ;
			AV20GXV1 = 1;
			// The collection is 1-based, so the index runs from 1 to Count. An empty collection
			// skips the loop and leaves an empty string and a false flag.
			while ( AV20GXV1 <= AV13EmailCollection.Count )
			{
				AV12Email = AV13EmailCollection.GetString(AV20GXV1);
				AV12Email = StringUtil.Trim( AV12Email);
				this.AV8A = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç" ;
				AV17TotalA = (short)(StringUtil.Len( AV8A));
				AV11countA = 0;
				AV15isTemAcento = false;
				// Each table character is taken by its 1-based position. Positions 1-11 map to a,
				// 12-19 to e, 20-27 to i, 28-37 to o, 38-44 to u and 45-46 to c, so uppercase
				// forms also become lowercase. For example, ação@x becomes acao@x.
				while ( AV17TotalA > 0 )
				{
					AV11countA = (short)(AV11countA+1);
					AV17TotalA = (short)(AV17TotalA-1);
					AV9auxA = StringUtil.Substring( AV8A, AV11countA, 1);
					if ( StringUtil.StringSearch( AV12Email, AV9auxA, 1) != 0 )
					{
						AV15isTemAcento = true;
						if ( AV11countA <= 11 )
						{
							// StringReplace swaps every occurrence of the character, so one pass
							// per table entry is enough.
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
				// The check runs on the normalised address, so accents alone do not make an
				// address invalid.
				if ( ! new pnuc114(context).executeUdp( AV12Email) )
				{
					this.AV14isEmailInvalido = true;
					if (true) break;
				}
				// The first accepted address is added with no separator, and each later one is
				// preceded by a semicolon, giving a;b;c.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV10auxpEmail)) )
				{
					this.AV10auxpEmail += AV12Email;
				}
				else
				{
					this.AV10auxpEmail = AV10auxpEmail + ";" + AV12Email;
				}
				AV20GXV1 = (int)(AV20GXV1+1);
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXt_objcol_char1 = new GxSimpleCollection<String>();
			AV12Email = "";
			AV8A = "";
			AV9auxA = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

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
		private GxSimpleCollection<String> aP1_EmailCollection ;
		private bool aP2_isEmailInvalido ;
		private string aP3_auxpEmail ;
		private GxSimpleCollection<String> AV13EmailCollection ;
		private GxSimpleCollection<String> GXt_objcol_char1 ;
	}

}
