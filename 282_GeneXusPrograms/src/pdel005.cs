/*
 * Builds an XMLAuth fragment holding a timestamp and an HMAC of the given text with that timestamp
 * appended. executePrivate first gets a path and an error code from pdel010, then reads the
 * current time with pnuc140. It formats that time with pcfe010 and pnuc039 into a date string
 * whose zone part has its colons removed. Path and text-plus-date go to hmacsha1encode on
 * SdtMigrateDorraVia. On either error path it logs through S111 and leaves the output empty.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Data;
using System;
/*
				   File: pdel005
			Description: Generar XMLAuth HMAC
		   Program type: Callable routine
*/
namespace GeneXus.Programs {
	public class pdel005 : GXProcedure
	{
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup also closes the connections.
		/// </summary>
		public pdel005( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pdel005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_EmpRuc ,
							 string aP1_texto ,
							 out string aP2_XmlAuth )
		{
			this.AV24EmpRuc = aP0_EmpRuc;
			this.AV20texto = aP1_texto;
			// The output starts empty and stays empty when pdel010 reports an error or the HMAC
			// call does not return "OK".
			this.AV23XmlAuth = "" ;
			initialize();
			executePrivate();
			aP2_XmlAuth=this.AV23XmlAuth;
		}

		public String executeUdp( string aP0_EmpRuc ,
								  string aP1_texto )
		{
			// The out parameter is sent to a field only to satisfy the signature; the return value
			// is read from AV23XmlAuth.
			execute(aP0_EmpRuc, aP1_texto, out aP2_XmlAuth);
			return AV23XmlAuth ;
		}

		public void executeSubmit( string aP0_EmpRuc ,
								   string aP1_texto ,
								   out string aP2_XmlAuth )
		{
			pdel005 objpdel005;
			objpdel005 = new pdel005();
			objpdel005.AV24EmpRuc = aP0_EmpRuc;
			objpdel005.AV20texto = aP1_texto;
			objpdel005.AV23XmlAuth = "" ;
			objpdel005.context.SetSubmitInitialConfig(context);
			objpdel005.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback ( objpdel005.executePrivateCatch ) ), this);
			// The out value is read from this instance, not the queued one, so it holds this
			// instance's value at queue time rather than the background result.
			aP2_XmlAuth=this.AV23XmlAuth;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			new pdel010(context ).execute( out  AV9path, out  AV25ErrorCode, out  AV10ErroDsc) ;
			// A non-zero code from pdel010 logs the description it returned and ends the run
			// before the clock is read.
			if ( ! ( 0 == AV25ErrorCode ) )
			{
				/* Execute user subroutine: 'LOG.ERR.MENS' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				cleanup();
				if (true) return;
			}
			// The GXt_ temporaries receive the out values, which are then copied back into the AV
			// fields.
			GXt_dtime1 = AV27Now;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV27Now = GXt_dtime1;
			GXt_char2 = AV12DataStr;
			new pcfe010(context ).execute(  AV27Now,  2, out  GXt_char2) ;
			AV12DataStr = GXt_char2;
			GXt_char2 = AV26FusoHorarioStr;
			new pnuc039(context ).execute(  AV27Now, out  GXt_char2) ;
			AV26FusoHorarioStr = GXt_char2;
			// Example: a zone string of "-03:00" becomes "-0300" and is appended directly after
			// the trimmed date text.
			AV18DataISO8601 = StringUtil.Trim( AV12DataStr) + StringUtil.StringReplace( AV26FusoHorarioStr, ":", "");
			// The same date string is signed here and written into the Fecha element below.
			AV19texto_data = AV20texto + AV18DataISO8601;
			// The path from pdel010 is the first argument. A result of exactly "OK" means success,
			// and the hash is then read from the object's Hmacxmlauth property.
			AV21retorno_Hmac = AV22MigrateDorraVia.hmacsha1encode(AV9path, AV19texto_data) ;
			if ( StringUtil.StrCmp(AV21retorno_Hmac, "OK") == 0 )
			{
				AV23XmlAuth = "<XMLAuth>";
				AV23XmlAuth = AV23XmlAuth + "<Fecha>" + AV18DataISO8601 + "</Fecha>";
				AV23XmlAuth = AV23XmlAuth + "<Hmac>" + AV22MigrateDorraVia.gxTpr_Hmacxmlauth + "</Hmac>";
				AV23XmlAuth = AV23XmlAuth + "</XMLAuth>";
			}
			else
			{
				// AV25ErrorCode is still 0 here because the earlier check passed, so this failure
				// is logged with code 0 and the returned detail text.
				AV10ErroDsc = "Error durante la generación de XMLAuth. Falla en la criptografía HMAC. Detalles: " + AV21retorno_Hmac;
				/* Execute user subroutine: 'LOG.ERR.MENS' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Logs AV10ErroDsc with the company key, the fixed value 1, the current error code and the
		/// program name set in initialize.
		/// </summary>
		protected void S111( )
		{
			/* 'LOG.ERR.MENS' Routine */
			new plog002(context ).execute(  AV24EmpRuc,  1,  AV25ErrorCode,  AV10ErroDsc,  AV30Pgmname,  1) ;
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
			AV9path = "";
			AV10ErroDsc = "";
			AV27Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV12DataStr = "";
			AV26FusoHorarioStr = "";
			GXt_char2 = "";
			AV18DataISO8601 = "";
			AV19texto_data = "";
			AV21retorno_Hmac = "";
			AV22MigrateDorraVia = new SdtMigrateDorraVia(context);
			AV30Pgmname = "";
			/* GeneXus formulas. */
			AV30Pgmname = "PDEL005";
			context.Gx_err = 0;
		}

		private short AV25ErrorCode ;
		private string AV24EmpRuc ;
		private string GXt_char2 ;
		private string AV30Pgmname ;
		private DateTime AV27Now ;
		private DateTime GXt_dtime1 ;
		private bool returnInSub ;
		private string AV20texto ;
		private string AV23XmlAuth ;
		private string AV19texto_data ;
		private string AV21retorno_Hmac ;
		private string AV9path ;
		private string AV10ErroDsc ;
		private string AV12DataStr ;
		private string AV26FusoHorarioStr ;
		private string AV18DataISO8601 ;
		private SdtMigrateDorraVia AV22MigrateDorraVia ;
		private string aP2_XmlAuth ;
	}

}
