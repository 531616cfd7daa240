/*
 * Builds the two halves of a barcode text from the fields of an SdtSDTDadosCodigoBarra and writes
 * them back into that same object. execute copies the object in, initialize clears the working
 * strings, and ExecutePrivate reads every field into a local and picks a layout by the Casa code,
 * "R" or "A". Each layout joins fixed-width digit groups, then asks pcfe105 for a check digit over
 * both halves and appends that digit to the second half. The results go back into the object as
 * the check digit and as both halves wrapped in "*". A blank Casa leaves the object untouched.
 */
using System;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.ServiceModel;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class pcfe104 : GXProcedure
	{
		/// <summary>
		/// The parameterless constructor makes its own context and marks the run as main, so
		/// cleanup also closes connections; the other constructor shares the caller's context and
		/// leaves its connections open.
		/// </summary>
		public pcfe104( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pcfe104( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The SDT is passed by ref: its fields are read, the results are written into the same
		/// object, and that reference is handed back.
		/// </summary>
		public void execute( ref SdtSDTDadosCodigoBarra aP0_SDTDadosCodigoBarra )
		{
			this.AV8SDTDadosCodigoBarra = aP0_SDTDadosCodigoBarra;
			initialize();
			ExecutePrivate();
			aP0_SDTDadosCodigoBarra=this.AV8SDTDadosCodigoBarra;
		}

		public SdtSDTDadosCodigoBarra executeUdp( )
		{
			execute(ref aP0_SDTDadosCodigoBarra);
			return AV8SDTDadosCodigoBarra ;
		}

		/// <summary>
		/// This variant runs through SubmitImpl instead of calling initialize and ExecutePrivate
		/// directly.
		/// </summary>
		public void executeSubmit( ref SdtSDTDadosCodigoBarra aP0_SDTDadosCodigoBarra )
		{
			this.AV8SDTDadosCodigoBarra = aP0_SDTDadosCodigoBarra;
			SubmitImpl();
			aP0_SDTDadosCodigoBarra=this.AV8SDTDadosCodigoBarra;
		}

		protected override void ExecutePrivate( )
		{
			AV10CFECodBarCasa = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarcasa;
			AV11CFECodBarTipDocumento = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbartipdocumento;
			AV12CFECodBarNroDocumento = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarnrodocumento;
			AV13CFECodBarCodEmpresa = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarcodempresa;
			AV14CFECodBarNroCliente = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarnrocliente;
			AV15CFECodBarFchVencimiento = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarfchvencimiento;
			AV16CFECodBarMoneda = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarmoneda;
			AV17CFECodBarImpMinimo = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarimpminimo;
			AV18CFECodBarImpTotal = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarimptotal;
			AV19CFECodBarCuenta = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarcuenta;
			AV20CFECodBarMora = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarmora;
			AV21CFECodBarCuota = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarcuota;
			AV26CFECodBarPagoEletronico = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarpagoeletronico;
			AV25CFECodBarImpImponible = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarimpimponible;
			AV27CFESerie = AV8SDTDadosCodigoBarra.gxTpr_Cfeserie;
			// RTrim before the emptiness test makes an all-space Casa count as blank, so no branch
			// runs and the SDT keeps its incoming values.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CFECodBarCasa)) )
			{
				if ( StringUtil.StrCmp(AV10CFECodBarCasa, "R") == 0 )
				{
					// R first half: 2-digit company code, 7-digit client number, 7-digit document
					// number, due day and month padded to 2, then the year unpadded. Example:
					// company "5", client 123, document 45, day 7, month 3 give "05" "0000123"
					// "0000045" "07" "03" followed by the year.
					AV9CFECodBarPrimera = StringUtil.PadL( StringUtil.Trim( AV13CFECodBarCodEmpresa), 2, "0");
					AV9CFECodBarPrimera += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV14CFECodBarNroCliente), 7, 0)), 7, "0");
					AV9CFECodBarPrimera += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFECodBarNroDocumento), 7, 0)), 7, "0");
					// Str renders the day right-aligned in 10 characters with no decimals; Trim
					// drops the leading spaces so PadL can zero-fill to 2.
					AV9CFECodBarPrimera += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV15CFECodBarFchVencimiento)), 10, 0)), 2, "0");
					AV9CFECodBarPrimera += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV15CFECodBarFchVencimiento)), 10, 0)), 2, "0");
					AV9CFECodBarPrimera += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV15CFECodBarFchVencimiento)), 10, 0));
					// The second half starts with two flags: document type 1 gives "0", anything
					// else "9"; currency 1 gives "0", anything else "1".
					AV23CFECodBarSegunda = (AV11CFECodBarTipDocumento==1) ? "0" : "9";
					AV23CFECodBarSegunda += (AV16CFECodBarMoneda==1) ? "0" : "1";
					// Amounts are formatted with 2 decimals, the point is removed, and the result
					// is zero-filled to 10, so 12.50 becomes "1250" and then "0000001250".
					AV23CFECodBarSegunda += StringUtil.PadL( StringUtil.Trim( StringUtil.StringReplace( StringUtil.Str( AV17CFECodBarImpMinimo, 13, 2), ".", "")), 10, "0");
					AV23CFECodBarSegunda += StringUtil.PadL( StringUtil.Trim( StringUtil.StringReplace( StringUtil.Str( AV18CFECodBarImpTotal, 13, 2), ".", "")), 10, "0");
					// This "0" is appended before the check digit is computed, so pcfe105 weighs
					// it as part of the second half.
					AV23CFECodBarSegunda = AV23CFECodBarSegunda + "0";
					// GXt_int1 is only the out slot for pcfe105; the call replaces its starting
					// value.
					GXt_int1 = AV24CFECodBarChkDigit;
					new pcfe105(context ).execute( AV10CFECodBarCasa, AV9CFECodBarPrimera, AV23CFECodBarSegunda, out  GXt_int1) ;
					AV24CFECodBarChkDigit = GXt_int1;
					// The digit is appended as a single character after the computation, so it
					// never takes part in its own calculation.
					AV23CFECodBarSegunda = AV23CFECodBarSegunda + StringUtil.Str( (decimal)(AV24CFECodBarChkDigit), 1, 0);
				}
				else if ( StringUtil.StrCmp(AV10CFECodBarCasa, "A") == 0 )
				{
					// A first half: 3-digit company code; client and document numbers zero-filled
					// to 7 by taking as many zeros from the literal as digits are missing (123 has
					// 3 digits, so 4 zeros give "0000123"); day and month filled to 2; unpadded
					// year; then "1" when PagoEletronico is "S", otherwise "0".
					AV9CFECodBarPrimera = StringUtil.PadL( StringUtil.Trim( AV13CFECodBarCodEmpresa), 3, "0");
					AV9CFECodBarPrimera = AV9CFECodBarPrimera + StringUtil.Substring( "00000000", 1, 7 - StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(AV14CFECodBarNroCliente), 7, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(AV14CFECodBarNroCliente), 7, 0));
					AV9CFECodBarPrimera = AV9CFECodBarPrimera + StringUtil.Substring( "00000000", 1, 7 - StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFECodBarNroDocumento), 7, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFECodBarNroDocumento), 7, 0));
					AV9CFECodBarPrimera = AV9CFECodBarPrimera + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV15CFECodBarFchVencimiento)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV15CFECodBarFchVencimiento)), 10, 0));
					AV9CFECodBarPrimera = AV9CFECodBarPrimera + StringUtil.Substring( "00", 1, 2 - StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV15CFECodBarFchVencimiento)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV15CFECodBarFchVencimiento)), 10, 0));
					AV9CFECodBarPrimera += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV15CFECodBarFchVencimiento)), 10, 0));
					AV9CFECodBarPrimera += (StringUtil.StrCmp(AV26CFECodBarPagoEletronico, "S")==0 ? "1" : "0");
					// A second half: total amount without the decimal point padded to 9, a
					// currency flag ("1" for 1, else "2"), a document-type flag built the same
					// way, the taxable amount padded to 9, and the series zero-filled to 2, so "A"
					// becomes "0A".
					AV23CFECodBarSegunda = StringUtil.PadL( StringUtil.Trim( StringUtil.StringReplace( StringUtil.Str( AV18CFECodBarImpTotal, 13, 2), ".", "")), 9, "0");
					AV23CFECodBarSegunda += (AV16CFECodBarMoneda==1 ? "1" : "2");
					AV23CFECodBarSegunda += (AV11CFECodBarTipDocumento==1 ? "1" : "2");
					AV23CFECodBarSegunda += StringUtil.PadL( StringUtil.Trim( StringUtil.StringReplace( StringUtil.Str( AV25CFECodBarImpImponible, 13, 2), ".", "")), 9, "0");
					AV23CFECodBarSegunda += StringUtil.PadL( StringUtil.Trim( AV27CFESerie), 2, "0");
					GXt_int1 = AV24CFECodBarChkDigit;
					new pcfe105(context ).execute( AV10CFECodBarCasa, AV9CFECodBarPrimera, AV23CFECodBarSegunda, out  GXt_int1) ;
					AV24CFECodBarChkDigit = GXt_int1;
					AV23CFECodBarSegunda = AV23CFECodBarSegunda + StringUtil.Str( (decimal)(AV24CFECodBarChkDigit), 1, 0);
				}
				// When Casa is neither "R" nor "A", neither branch runs; the halves stay empty
				// from initialize and are written back as "**".
				AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarchkdigit = AV24CFECodBarChkDigit;
				AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarprimera = "*" + StringUtil.Trim( AV9CFECodBarPrimera) + "*";
				AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarsegunda = "*" + StringUtil.Trim( AV23CFECodBarSegunda) + "*";
			}
			cleanup();
		}

		/// <summary>
		/// cleanup ends every ExecutePrivate run; only a main instance closes its database
		/// connections before ExitApp.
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
		/// Only strings and the date are reset here; the numeric fields taken from the SDT are
		/// overwritten at the start of ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV10CFECodBarCasa = "";
			AV13CFECodBarCodEmpresa = "";
			AV15CFECodBarFchVencimiento = DateTime.MinValue;
			AV26CFECodBarPagoEletronico = "";
			AV27CFESerie = "";
			AV9CFECodBarPrimera = "";
			AV23CFECodBarSegunda = "";
		}

		private short AV11CFECodBarTipDocumento ;
		private short AV16CFECodBarMoneda ;
		private short AV20CFECodBarMora ;
		private short AV21CFECodBarCuota ;
		private short AV24CFECodBarChkDigit ;
		private short GXt_int1 ;
		private int AV12CFECodBarNroDocumento ;
		private int AV14CFECodBarNroCliente ;
		private int AV19CFECodBarCuenta ;
		private decimal AV17CFECodBarImpMinimo ;
		private decimal AV18CFECodBarImpTotal ;
		private decimal AV25CFECodBarImpImponible ;
		private DateTime AV15CFECodBarFchVencimiento ;
		private string AV10CFECodBarCasa ;
		private string AV13CFECodBarCodEmpresa ;
		private string AV26CFECodBarPagoEletronico ;
		private string AV27CFESerie ;
		private string AV9CFECodBarPrimera ;
		private string AV23CFECodBarSegunda ;
		private SdtSDTDadosCodigoBarra AV8SDTDadosCodigoBarra ;
		private SdtSDTDadosCodigoBarra aP0_SDTDadosCodigoBarra ;
	}

}
