/*
 * Answers a database update request given as XML and returns an XML reply as a string. The
 * request's action field picks the work: 1 asks apupd007 whether the database needs updating and
 * copies its seven results into the reply's verification block; 2 passes the requested version to
 * pupd001 and returns the resulting version with its error code and description. Any other action
 * value leaves the reply as newly constructed. Any exception is turned into error 101, whose text
 * combines a looked-up description with the exception's own text.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Randomizer;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GX;
using System.Runtime.CompilerServices;
using System.Timers;
namespace GeneXus.Programs
{
	public class apupd115 : GXProcedure
	{
		public static int Main( string[] args )
		{
			return new apupd115().MainImpl(args);
		}
		public int executeCmdLine( string[] args )
		{
			return ExecuteCmdLine(args);
		}
		/// <summary>
		/// The first argument is the request XML; a missing one becomes an empty string. Whatever
		/// is read into aP1_ParmSaida is overwritten by execute's out value, so only the first
		/// argument affects the run. The process exit code comes from GXRuntime.ExitCode, not from
		/// the reply.
		/// </summary>
		protected override int ExecuteCmdLine( string[] args )
		{
			string cgiGet_ParmEntrada = new string(' ', 0);
			string aP1_ParmSaida = new string(' ', 0);
			if ( 0 < args.Length )
			{
				cgiGet_ParmEntrada = ((string)(args[0]));
			}
			else
			{
				cgiGet_ParmEntrada = ((string)(""));
			}
			if ( 1 < args.Length )
			{
				aP1_ParmSaida = ((string)(args[1]));
			}
			else
			{
				aP1_ParmSaida = ((string)(""));
			}
			execute( cgiGet_ParmEntrada, out aP1_ParmSaida);
			return GXRuntime.ExitCode;
		}

		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup also closes the database
		/// connections.
		/// </summary>
		public apupd115( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public apupd115( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Clears the output and resets state through initialize before ExecutePrivate runs, so
		/// nothing from an earlier call leaks into the reply.
		/// </summary>
		public void execute( string aP0_ParmEntrada ,
							 out string aP1_ParmSaida )
		{
			this.AV11ParmEntrada = aP0_ParmEntrada;
			this.AV12ParmSaida = "" ;
			initialize();
			ExecutePrivate();
			aP1_ParmSaida=this.AV12ParmSaida;
		}

		/// <summary>
		/// The out value lands in the aP1_ParmSaida field, and the same reply string is returned.
		/// </summary>
		public string executeUdp( string aP0_ParmEntrada )
		{
			execute(aP0_ParmEntrada, out aP1_ParmSaida);
			return AV12ParmSaida ;
		}

		public void executeSubmit( string aP0_ParmEntrada ,
								   out string aP1_ParmSaida )
		{
			this.AV11ParmEntrada = aP0_ParmEntrada;
			this.AV12ParmSaida = "" ;
			SubmitImpl();
			aP1_ParmSaida=this.AV12ParmSaida;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				AV19ENT = new SdtSDTParmAtualizacaoDB(context);
				AV18RET = new SdtSDTParmAtualizacaoDBRet(context);
				AV19ENT.FromXml(AV11ParmEntrada, null, "", "");
				// With an action other than 1 or 2, neither branch runs and the empty reply is
				// still serialized below.
				if ( AV19ENT.gxTpr_Acao == 1 )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else if ( AV19ENT.gxTpr_Acao == 2 )
				{
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				// When an exception is caught, this line is skipped. The catch then writes the
				// reply with the error code and message.
				AV12ParmSaida = AV18RET.ToXml(false, true, "", "");
			}
			catch (Exception e)
			{
				// The caught exception replaces any error code a branch may already have set.
				// pcfe025 receives code 101 and returns its description through GXt_char1.
				AV21ErrorCode = 101;
				GXt_char1 = AV8ErrorDsc;
				new pcfe025(context ).execute(  AV21ErrorCode,  0, out  GXt_char1) ;
				AV8ErrorDsc = GXt_char1;
				AV22AuxErrorDsc = e.ToString();
				// For example: "[APUPD115] 101 - <description> [ <exception text> ]". Str pads the
				// code to width 3 with no decimals.
				AV8ErrorDsc =  "["+StringUtil.Trim( AV24Pgmname)+"] " + StringUtil.Str( (decimal)(AV21ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV8ErrorDsc) + " [ " + StringUtil.Trim( AV22AuxErrorDsc) + " ]" ;
				AV18RET.gxTpr_Mensagensretorno.gxTpr_Errorcode = AV21ErrorCode;
				AV18RET.gxTpr_Mensagensretorno.gxTpr_Errordsc = AV8ErrorDsc;
				AV12ParmSaida = AV18RET.ToXml(false, true, "", "");
			}
			cleanup();
		}

		protected void S111( )
		{
			returnInSub = false;
			// The error code is always set to 0 here, while the description from apupd007 is
			// passed through as given.
			new apupd007(context ).execute( out  AV10isPrecisaAtualizar, out  AV9isConexaoBancoDados, out  AV14VersaoBancoNumeric, out  AV15VersaoBancoStr, out  AV16VersaoSistemaNumeric, out  AV17VersaoSistemaStr, out  AV8ErrorDsc) ;
			AV18RET.gxTpr_Verificaatualizacao.gxTpr_Isprecisaatualizar = AV10isPrecisaAtualizar;
			AV18RET.gxTpr_Verificaatualizacao.gxTpr_Isconexaobancodados = AV9isConexaoBancoDados;
			AV18RET.gxTpr_Verificaatualizacao.gxTpr_Versaobanconumeric = AV14VersaoBancoNumeric;
			AV18RET.gxTpr_Verificaatualizacao.gxTpr_Versaobancostr = AV15VersaoBancoStr;
			AV18RET.gxTpr_Verificaatualizacao.gxTpr_Versaosistemanumeric = AV16VersaoSistemaNumeric;
			AV18RET.gxTpr_Verificaatualizacao.gxTpr_Versaosistemastr = AV17VersaoSistemaStr;
			AV18RET.gxTpr_Mensagensretorno.gxTpr_Errorcode = 0;
			AV18RET.gxTpr_Mensagensretorno.gxTpr_Errordsc = AV8ErrorDsc;
		}

		protected void S121( )
		{
			returnInSub = false;
			// The version is passed by ref, so the reply carries whatever value pupd001 leaves in
			// it, not necessarily the requested one.
			AV20Version = AV19ENT.gxTpr_Atualizabd.gxTpr_Version;
			new pupd001(context ).execute( ref  AV20Version, out  AV21ErrorCode, out  AV8ErrorDsc) ;
			AV18RET.gxTpr_Atualizabd.gxTpr_Version = AV20Version;
			AV18RET.gxTpr_Mensagensretorno.gxTpr_Errorcode = AV21ErrorCode;
			AV18RET.gxTpr_Mensagensretorno.gxTpr_Errordsc = AV8ErrorDsc;
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context. ExitApp runs in both
		/// cases.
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

		/// <summary>
		/// The program name set here becomes the bracketed prefix of error messages.
		/// </summary>
		public override void initialize( )
		{
			AV12ParmSaida = "";
			AV19ENT = new SdtSDTParmAtualizacaoDB(context);
			AV18RET = new SdtSDTParmAtualizacaoDBRet(context);
			AV8ErrorDsc = "";
			GXt_char1 = "";
			AV22AuxErrorDsc = "";
			AV24Pgmname = "";
			AV15VersaoBancoStr = "";
			AV17VersaoSistemaStr = "";
			AV24Pgmname = "APUPD115";
			AV24Pgmname = "APUPD115";
		}

		private short AV21ErrorCode ;
		private decimal AV14VersaoBancoNumeric ;
		private decimal AV16VersaoSistemaNumeric ;
		private decimal AV20Version ;
		private string GXt_char1 ;
		private string AV24Pgmname ;
		private bool returnInSub ;
		private bool AV10isPrecisaAtualizar ;
		private bool AV9isConexaoBancoDados ;
		private string AV11ParmEntrada ;
		private string AV12ParmSaida ;
		private string AV8ErrorDsc ;
		private string AV22AuxErrorDsc ;
		private string AV15VersaoBancoStr ;
		private string AV17VersaoSistemaStr ;
		private SdtSDTParmAtualizacaoDB AV19ENT ;
		private SdtSDTParmAtualizacaoDBRet AV18RET ;
		private string aP1_ParmSaida ;
	}

}
