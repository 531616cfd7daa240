/*
 * Validates one field value, given as text, against a declared count of integer digits, a declared
 * count of decimal digits and a nullability flag, and returns an error code with a description.
 * Each entry point copies its parameters into instance fields, calls initialize and then
 * executePrivate. executePrivate splits the text at the first dot, counts the significant digits
 * on each side and tests the rules in a fixed order. The first rule that fails sets the code and
 * takes its description from pcfe019.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pcfe014 : GeneXus.Procedure.GXProcedure {
		short AV9Decimal;
		short AV16Separador;
		short AV27ValorSuperior;
		int AV11Erro;
		int AV26NDecimal;
		long AV8Numerico;
		long AV25NNumerico;
		decimal AV24NValorCampo;
		string GXt_char1;
		string AV18Campo;
		string AV21CamDescricao;
		string AV10ValorCampo;
		string AV12Nulo;
		string AV17ErroDsc;
		string AV13VNumerico;
		string AV14VDecimal;
		string AV19SNumerico;
		string AV23Esperado;
		string AV22Encontrado;
		int aP6_Erro;
		string aP7_ErroDsc;
		public pcfe014( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}
		public pcfe014( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		public void execute( string aP0_Campo ,
							 string aP1_CamDescricao ,
							 long aP2_Numerico ,
							 short aP3_Decimal ,
							 string aP4_ValorCampo ,
							 string aP5_Nulo ,
							 out int aP6_Erro ,
							 out string aP7_ErroDsc )
		{
			this.AV18Campo = aP0_Campo;
			this.AV21CamDescricao = aP1_CamDescricao;
			this.AV8Numerico = aP2_Numerico;
			this.AV9Decimal = aP3_Decimal;
			this.AV10ValorCampo = aP4_ValorCampo;
			this.AV12Nulo = aP5_Nulo;
			// Code 0 and an empty description are what a value that passes every rule returns.
			this.AV11Erro = 0 ;
			this.AV17ErroDsc = "" ;
			initialize();
			executePrivate();
			aP6_Erro=this.AV11Erro;
			aP7_ErroDsc=this.AV17ErroDsc;
		}

		public string executeUdp( string aP0_Campo ,
								  string aP1_CamDescricao ,
								  long aP2_Numerico ,
								  short aP3_Decimal ,
								  string aP4_ValorCampo ,
								  string aP5_Nulo ,
								  out int aP6_Erro )
		{
			this.AV18Campo = aP0_Campo;
			this.AV21CamDescricao = aP1_CamDescricao;
			this.AV8Numerico = aP2_Numerico;
			this.AV9Decimal = aP3_Decimal;
			this.AV10ValorCampo = aP4_ValorCampo;
			this.AV12Nulo = aP5_Nulo;
			this.AV11Erro = 0 ;
			this.AV17ErroDsc = "" ;
			initialize();
			executePrivate();
			aP6_Erro=this.AV11Erro;
			aP7_ErroDsc=this.AV17ErroDsc;
			return AV17ErroDsc ;
		}

		/// <summary>
		/// Fills a new instance that has its own context and queues its executePrivate on the
		/// thread pool without waiting for it to finish.
		/// </summary>
		public void executeSubmit( string aP0_Campo ,
								   string aP1_CamDescricao ,
								   long aP2_Numerico ,
								   short aP3_Decimal ,
								   string aP4_ValorCampo ,
								   string aP5_Nulo ,
								   out int aP6_Erro ,
								   out string aP7_ErroDsc )
		{
			pcfe014 objpcfe014;
			objpcfe014 = new pcfe014();
			objpcfe014.AV18Campo = aP0_Campo;
			objpcfe014.AV21CamDescricao = aP1_CamDescricao;
			objpcfe014.AV8Numerico = aP2_Numerico;
			objpcfe014.AV9Decimal = aP3_Decimal;
			objpcfe014.AV10ValorCampo = aP4_ValorCampo;
			objpcfe014.AV12Nulo = aP5_Nulo;
			objpcfe014.AV11Erro = 0 ;
			objpcfe014.AV17ErroDsc = "" ;
			objpcfe014.context.SetSubmitInitialConfig(context);
			objpcfe014.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe014);
			aP6_Erro=this.AV11Erro;
			aP7_ErroDsc=this.AV17ErroDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe014)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV11Erro = 0;
			// StringSearch is 1-based and returns 0 when there is no dot. For "123.456" it returns
			// 4, so the integer part is characters 1 to 3 ("123") and the decimal part starts at
			// position 5 ("456").
			AV16Separador = (short)(StringUtil.StringSearch( AV10ValorCampo, ".", 1));
			if ( AV16Separador != 0 )
			{
				AV16Separador = (short)(AV16Separador-1);
				AV13VNumerico = StringUtil.Substring( AV10ValorCampo, 1, AV16Separador);
				AV16Separador = (short)(AV16Separador+2);
				AV14VDecimal = StringUtil.Substring( AV10ValorCampo, AV16Separador, StringUtil.Len( AV10ValorCampo));
			}
			else
			{
				// Without a dot, the whole value is the integer part and the decimal part is
				// empty.
				AV13VNumerico = StringUtil.RTrim( context.localUtil.Format( AV10ValorCampo, ""));
				AV14VDecimal = "";
			}
			// An asterisk anywhere in the value is remembered here. In the integer part each
			// asterisk becomes "1", so it counts as a digit.
			AV27ValorSuperior = (short)(StringUtil.StringSearch( AV10ValorCampo, "*", 1));
			if ( ! ( 0 == AV27ValorSuperior ) )
			{
				AV13VNumerico = StringUtil.StringReplace( AV13VNumerico, "*", "1");
			}
			AV13VNumerico = StringUtil.Trim( AV13VNumerico);
			AV14VDecimal = StringUtil.Trim( AV14VDecimal);
			AV25NNumerico = (long)(NumberUtil.Val( AV13VNumerico, "."));
			AV26NDecimal = (int)(NumberUtil.Val( AV14VDecimal, "."));
			// A part whose numeric value is zero is blanked, so it counts as zero digits. "0.00"
			// gives lengths 0 and 0, while "0.05" keeps "05" and counts 2 decimals.
			if ( 0 == AV25NNumerico )
			{
				AV13VNumerico = "";
			}
			if ( 0 == AV26NDecimal )
			{
				AV14VDecimal = "";
			}
			AV24NValorCampo = NumberUtil.Val( AV10ValorCampo, ".");
			// The expected text is the two declared sizes joined by a dot, so 18 and 2 give
			// "18.2". The found text is the two measured lengths joined the same way, so "123.456"
			// gives "3.3".
			AV19SNumerico = StringUtil.Trim( StringUtil.Str( (decimal)(AV8Numerico), 18, 0));
			AV19SNumerico = AV19SNumerico + "." + StringUtil.Trim( StringUtil.Str( (decimal)(AV9Decimal), 4, 0));
			AV23Esperado = StringUtil.Trim( AV19SNumerico);
			AV22Encontrado = StringUtil.Trim( StringUtil.Str( (decimal)(StringUtil.Len( AV13VNumerico)), 10, 0)) + "." + StringUtil.Trim( StringUtil.Str( (decimal)(StringUtil.Len( AV14VDecimal)), 10, 0));
			// Only the first rule that holds is reported: too many integer digits (602), too many
			// decimals (604), a zero value when the flag is "N" (603), then any asterisk (602). A
			// declared size of 0 turns its length check off. For example, "123.456" with sizes 2
			// and 2 fails the first rule.
			if ( ( StringUtil.Len( AV13VNumerico) > AV8Numerico ) && ( 0 != AV8Numerico ) )
			{
				AV11Erro = 602;
				GXt_char1 = AV17ErroDsc;
				new pcfe019(context ).execute(  AV11Erro,  AV18Campo,  AV21CamDescricao,  AV23Esperado,  AV22Encontrado, out  GXt_char1) ;
				AV17ErroDsc = GXt_char1;
			}
			else if ( ( StringUtil.Len( AV14VDecimal) > AV9Decimal ) && ( 0 != AV9Decimal ) )
			{
				AV11Erro = 604;
				GXt_char1 = AV17ErroDsc;
				new pcfe019(context ).execute(  AV11Erro,  AV18Campo,  AV21CamDescricao,  AV23Esperado,  AV22Encontrado, out  GXt_char1) ;
				AV17ErroDsc = GXt_char1;
			}
			else if ( ( Convert.ToDecimal(0) == AV24NValorCampo ) && ( StringUtil.StrCmp(AV12Nulo, "N") == 0 ) )
			{
				AV11Erro = 603;
				GXt_char1 = AV17ErroDsc;
				new pcfe019(context ).execute(  AV11Erro,  AV18Campo,  AV21CamDescricao,  AV23Esperado,  AV22Encontrado, out  GXt_char1) ;
				AV17ErroDsc = GXt_char1;
			}
			else if ( AV27ValorSuperior != 0 )
			{
				AV11Erro = 602;
				GXt_char1 = AV17ErroDsc;
				new pcfe019(context ).execute(  AV11Erro,  AV18Campo,  AV21CamDescricao,  AV23Esperado,  AV22Encontrado, out  GXt_char1) ;
				AV17ErroDsc = GXt_char1;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when the parameterless constructor built this instance's own
		/// context.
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
		/// Resets the working strings before each run, so nothing left from an earlier call reaches
		/// the length checks.
		/// </summary>
		public override void initialize( )
		{
			AV13VNumerico = "";
			AV14VDecimal = "";
			AV19SNumerico = "";
			AV23Esperado = "";
			AV22Encontrado = "";
			GXt_char1 = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
