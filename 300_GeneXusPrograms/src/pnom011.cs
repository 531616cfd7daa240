/*
 * Builds the spreadsheet file name for a report over a date range. It starts from the template
 * "informe_comprobantes_%1_" and adds either the month and year or a full day.month.year range. An
 * optional company name and ".xlsx" follow, and %1 becomes "emitido" or "recibido" depending on
 * AV16EmitidoRecebido. pnom010 then sanitizes the name, and that sanitized value is what execute
 * returns through its out parameter or what executeUdp returns.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pnom011 : GXProcedure {
		public pnom011( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnom011( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( DateTime aP0_FechaIni ,
							 DateTime aP1_FechaFin ,
							 short aP2_EmitidoRecebido ,
							 string aP3_NomeEmpresa ,
							 out string aP4_FilenameRetorno )
		{
			this.AV9FechaIni = aP0_FechaIni;
			this.AV10FechaFin = aP1_FechaFin;
			this.AV16EmitidoRecebido = aP2_EmitidoRecebido;
			this.AV14NomeEmpresa = aP3_NomeEmpresa;
			this.AV15FilenameRetorno = "" ;
			initialize();
			ExecutePrivate();
			aP4_FilenameRetorno=this.AV15FilenameRetorno;
		}

		public string executeUdp( DateTime aP0_FechaIni ,
								  DateTime aP1_FechaFin ,
								  short aP2_EmitidoRecebido ,
								  string aP3_NomeEmpresa )
		{
			execute(aP0_FechaIni, aP1_FechaFin, aP2_EmitidoRecebido, aP3_NomeEmpresa, out aP4_FilenameRetorno);
			return AV15FilenameRetorno ;
		}

		public void executeSubmit( DateTime aP0_FechaIni ,
								   DateTime aP1_FechaFin ,
								   short aP2_EmitidoRecebido ,
								   string aP3_NomeEmpresa ,
								   out string aP4_FilenameRetorno )
		{
			this.AV9FechaIni = aP0_FechaIni;
			this.AV10FechaFin = aP1_FechaFin;
			this.AV16EmitidoRecebido = aP2_EmitidoRecebido;
			this.AV14NomeEmpresa = aP3_NomeEmpresa;
			this.AV15FilenameRetorno = "" ;
			SubmitImpl();
			aP4_FilenameRetorno=this.AV15FilenameRetorno;
		}

		protected override void ExecutePrivate( )
		{
			// Computes the first and last days of FechaIni's month, which are needed to test
			// whether the range covers exactly one calendar month.
			AV12MesIniData = context.localUtil.YMDToD( DateTimeUtil.Year( AV9FechaIni), DateTimeUtil.Month( AV9FechaIni), 1) ;
			AV13MesFinData = DateTimeUtil.DateEndOfMonth( AV12MesIniData) ;
			AV8Filename = "informe_comprobantes_%1_" ;
			// Times are reset so only the dates are compared. The short form applies only when
			// FechaIni is day 1 and FechaFin is the last day of that same month. A range ending in
			// any other month, even a whole later month, takes the long form.
			if ( ( DateTimeUtil.ResetTime( AV12MesIniData ) == DateTimeUtil.ResetTime( AV9FechaIni ) ) && ( DateTimeUtil.ResetTime( AV13MesFinData ) == DateTimeUtil.ResetTime( AV10FechaFin ) ) )
			{
				// The month is zero-padded to two digits and the year is left unpadded, so a whole
				// month 3 adds "03_" followed by the year.
				AV8Filename = AV8Filename + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV9FechaIni)), 10, 0)), 2, "0") + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV9FechaIni)), 10, 0)) ;
			}
			else
			{
				// Writes day.month.year of the start, then an underscore, then the same for the
				// end, with day and month padded to two digits each. For example, a start on day 5
				// of month 3 begins "05.03." followed by the year.
				AV8Filename = AV8Filename + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV9FechaIni)), 10, 0)), 2, "0") + "." + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV9FechaIni)), 10, 0)), 2, "0") + "." + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV9FechaIni)), 10, 0)) + "_" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV10FechaFin)), 10, 0)), 2, "0") + "." + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV10FechaFin)), 10, 0)), 2, "0") + "." + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV10FechaFin)), 10, 0)) ;
			}
			// A blank name, or one of only trailing spaces, adds no company segment. Spaces inside
			// a given name are turned into underscores later by pnom010.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14NomeEmpresa)) )
			{
				AV8Filename = AV8Filename + "_" + AV14NomeEmpresa + ".xlsx" ;
			}
			else
			{
				AV8Filename = AV8Filename + ".xlsx" ;
			}
			// Any value other than 1 or 2 leaves the %1 marker in the name, and it passes to
			// pnom010 as is.
			if ( AV16EmitidoRecebido == 1 )
			{
				AV8Filename = StringUtil.Format( AV8Filename, "emitido", "", "", "", "", "", "", "", "");
			}
			else
			{
				if ( AV16EmitidoRecebido == 2 )
				{
					AV8Filename = StringUtil.Format( AV8Filename, "recibido", "", "", "", "", "", "", "", "");
				}
			}
			// Passing context means pnom010 runs with IsMain false, so its cleanup does not close
			// this context's connections.
			new GeneXus.Programs.pnom010(context ).execute(  AV8Filename, out  AV15FilenameRetorno) ;
			cleanup();
		}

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
			AV15FilenameRetorno = "" ;
			AV12MesIniData = DateTime.MinValue;
			AV13MesFinData = DateTime.MinValue;
			AV8Filename = "" ;
		}

		private short AV16EmitidoRecebido ;
		private DateTime AV9FechaIni ;
		private DateTime AV10FechaFin ;
		private DateTime AV12MesIniData ;
		private DateTime AV13MesFinData ;
		private string AV14NomeEmpresa ;
		private string AV15FilenameRetorno ;
		private string AV8Filename ;
		private string aP4_FilenameRetorno ;
	}

}
