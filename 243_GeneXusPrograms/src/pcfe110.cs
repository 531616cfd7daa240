/*
 * Turns an XML request into an envio CFE result object, with an error code and description. The
 * trimmed XML is passed by reference to pnuc050 and then parsed into an entrada object, whose
 * header gives the company code, PK and CK. When company validation is requested, three checks run
 * in order: S111, then pnuc152, then plic023. Each check overwrites the shared error code, and
 * pcfe061 builds the output only if the authorization flag is "S". With validation off, the XML
 * goes straight to pcfe061. Exceptions become code 101, and any nonzero code left without a
 * description gets one from pcfe025.
 */
namespace GeneXus.Programs {
	using GeneXus.Application;
	using GeneXus.Procedure;
	using System;
   using System.Xml.Serialization;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Utils;
	public class pcfe110 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections.
		/// </summary>
		public pcfe110( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing connections it does
		/// not own.
		/// </summary>
		public pcfe110( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_XMLValidacion ,
                           bool aP1_isValidarEmpresa ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc ,
                           out SdtSDTEnvioCFE aP4_SDTEnvioCFE )
		{
			this.AV8XMLValidacion = aP0_XMLValidacion;
			this.AV23isValidarEmpresa = aP1_isValidarEmpresa;
			this.AV12ErrorCode = 0 ;
			this.AV14ErrorDsc = "" ;
			this.AV9SDTEnvioCFE = new SdtSDTEnvioCFE(context) ;
			initialize();
			ExecutePrivate();
			aP2_ErrorCode=this.AV12ErrorCode;
			aP3_ErrorDsc=this.AV14ErrorDsc;
			aP4_SDTEnvioCFE=this.AV9SDTEnvioCFE;
		}

		/// <summary>
		/// Returns the output object directly; the out slot it passes to execute is the private
		/// aP4_SDTEnvioCFE field, used only as a discard target.
		/// </summary>
		public SdtSDTEnvioCFE executeUdp( string aP0_XMLValidacion ,
                                        bool aP1_isValidarEmpresa ,
                                        out short aP2_ErrorCode ,
                                        out string aP3_ErrorDsc )
		{
			execute(aP0_XMLValidacion, aP1_isValidarEmpresa, out aP2_ErrorCode, out aP3_ErrorDsc, out aP4_SDTEnvioCFE);
			return AV9SDTEnvioCFE ;
		}

		/// <summary>
		/// Sets up the same inputs as execute but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_XMLValidacion ,
                                 bool aP1_isValidarEmpresa ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc ,
                                 out SdtSDTEnvioCFE aP4_SDTEnvioCFE )
		{
			this.AV8XMLValidacion = aP0_XMLValidacion;
			this.AV23isValidarEmpresa = aP1_isValidarEmpresa;
			this.AV12ErrorCode = 0 ;
			this.AV14ErrorDsc = "" ;
			this.AV9SDTEnvioCFE = new SdtSDTEnvioCFE(context) ;
			SubmitImpl();
			aP2_ErrorCode=this.AV12ErrorCode;
			aP3_ErrorDsc=this.AV14ErrorDsc;
			aP4_SDTEnvioCFE=this.AV9SDTEnvioCFE;
		}

		protected override void ExecutePrivate( )
		{
			AV12ErrorCode = 0 ;
			try
			{
				AV10XML = StringUtil.Trim( AV8XMLValidacion);
				// Whitespace-only input counts as empty and ends with code 110.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10XML)) )
				{
					new pnuc050(context ).execute(  "ValidacionCFE",  "EnvioCFE", ref  AV10XML) ;
					AV11SDTEntradaEnvioCFE.FromXml(AV10XML, null, "", "");
					// The code is parsed with "." as decimal separator and the cast drops any
					// fraction, e.g. "12.7" becomes 12.
					AV19EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV11SDTEntradaEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo, "."), 18, MidpointRounding.ToEven));
					AV17EmpPK = AV11SDTEntradaEnvioCFE.gxTpr_Encabezado.gxTpr_Emppk;
					AV18EmpCK = AV11SDTEntradaEnvioCFE.gxTpr_Encabezado.gxTpr_Empck;
					AV9SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo = AV19EmpCodigo;
					if ( AV23isValidarEmpresa )
					{
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					// Codes 0 and 100 both let processing continue; with validation off this test
					// always passes.
					if ( ( AV12ErrorCode == 0 ) || ( AV12ErrorCode == 100 ) || ( AV23isValidarEmpresa == false ) )
					{
						if ( AV23isValidarEmpresa )
						{
							// Reset from the initial 1 before the by-reference call, so each run
							// starts pnuc152 from 0.
							AV25EmptyEmpSucStatus = 0;
							new pnuc152(context ).execute(  AV19EmpCodigo, ref  AV25EmptyEmpSucStatus,  1, out  AV12ErrorCode, out  AV14ErrorDsc) ;
						}
						if ( ( AV12ErrorCode == 0 ) || ( AV12ErrorCode == 100 ) || ( AV23isValidarEmpresa == false ) )
						{
							if ( AV23isValidarEmpresa )
							{
								// Overwrites both the error code and the description. Only an
								// exact "S" in the returned flag leads on to building the result.
								new plic023(context ).execute(  AV19EmpCodigo, out  AV22Autorizado, out  AV12ErrorCode, out  AV14ErrorDsc) ;
							}
							// With validation off, the flag stays "" from initialize, so the
							// second condition alone admits the build step.
							if ( ( StringUtil.StrCmp(AV22Autorizado, "S") == 0 ) || ( AV23isValidarEmpresa == false ) )
							{
								new pcfe061(context ).execute(  AV11SDTEntradaEnvioCFE, out  AV9SDTEnvioCFE) ;
								// Clearing here keeps an accepted code such as 100 from reaching
								// the caller after a successful build.
								AV12ErrorCode = 0;
								AV14ErrorDsc = "";
							}
						}
					}
				}
				else
				{
					AV12ErrorCode = 110;
				}
			}
			catch ( Exception e )
			{
				// The full exception text is kept and appended in brackets after the pcfe025
				// message for code 101.
				AV16auxErrorDsc = e.ToString();
				AV12ErrorCode = 101;
				GXt_char1 = AV14ErrorDsc;
				new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
				AV14ErrorDsc = GXt_char1;
				AV14ErrorDsc += " [" + AV16auxErrorDsc + "]";
			}
			if ( ! ( AV12ErrorCode == 0 ) )
			{
				// A description already set by pnuc152 or plic023 is kept; pcfe025 only fills a
				// blank one.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ErrorDsc)) )
				{
					GXt_char1 = AV14ErrorDsc;
					new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
					AV14ErrorDsc = GXt_char1;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Cuts the XML down to the span from the first "&lt;CFE&gt;" through the end of the last
		/// "&lt;/CFE&gt;". In "&lt;X&gt;&lt;CFE&gt;a&lt;/CFE&gt;&lt;/X&gt;", the start is 4 and the
		/// end is 10+6=16, giving length 12, which is "&lt;CFE&gt;a&lt;/CFE&gt;". That span and the
		/// header keys go to pnuc049, whose result becomes the error code.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV13Inicio = StringUtil.StringSearch( AV10XML, "<CFE>", 1);
			AV20Fim = (long)(StringUtil.StringSearchRev( AV10XML, "</CFE>", -1)+StringUtil.Len( "</CFE>"));
			AV21Tamanho = AV20Fim - AV13Inicio;
			AV10XML = StringUtil.Substring( AV10XML, (int)(AV13Inicio), (int)(AV21Tamanho));
			GXt_int2 = AV12ErrorCode;
			new pnuc049(context ).execute(  AV19EmpCodigo,  AV17EmpPK,  AV18EmpCK,  AV10XML, out  GXt_int2) ;
			AV12ErrorCode = GXt_int2;
		}

		/// <summary>
		/// Reached both from the early return and from the normal end of ExecutePrivate.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Clears all working fields so that a reused instance does not carry values from an
		/// earlier run.
		/// </summary>
		public override void initialize( )
		{
			AV14ErrorDsc = "";
			AV9SDTEnvioCFE = new SdtSDTEnvioCFE(context);
			AV10XML = "";
			AV11SDTEntradaEnvioCFE = new SdtSDTEntradaEnvioCFE(context);
			AV17EmpPK = "";
			AV18EmpCK = "";
			AV25EmptyEmpSucStatus = 1;
			AV22Autorizado = "";
			AV16auxErrorDsc = "";
			GXt_char1 = "";
		}

		private short AV12ErrorCode ;
		private short AV25EmptyEmpSucStatus ;
		private short GXt_int2 ;
		private long AV19EmpCodigo ;
		private long AV13Inicio ;
		private long AV20Fim ;
		private long AV21Tamanho ;
		private string GXt_char1 ;
		private bool AV23isValidarEmpresa ;
		private bool returnInSub ;
		private string AV8XMLValidacion ;
		private string AV10XML ;
		private string AV14ErrorDsc ;
		private string AV17EmpPK ;
		private string AV18EmpCK ;
		private string AV22Autorizado ;
		private string AV16auxErrorDsc ;
		private SdtSDTEnvioCFE AV9SDTEnvioCFE ;
		private SdtSDTEntradaEnvioCFE AV11SDTEntradaEnvioCFE ;
		/// <summary>
		/// Output slots whose values are copied out at the end of execute; aP4_SDTEnvioCFE is also
		/// the discard target used by executeUdp.
		/// </summary>
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
		private SdtSDTEnvioCFE aP4_SDTEnvioCFE ;
	}

}
