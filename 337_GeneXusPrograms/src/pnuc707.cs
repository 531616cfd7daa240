/*
 * Validates a certificate query and routes it to one of two lookups. CONSTANTES sets a 180-day
 * limit. HASRUC checks the filters and, on the first broken rule, fills the reply header with a
 * code and message and stops. Otherwise a nonzero interval sends the query to pnuc709, and no
 * interval with at least one non-blank RUC sends it to pnuc708. Each lookup replaces the reply
 * object with its own, and with neither an interval nor a RUC the caller gets an empty reply.
 */
using GeneXus.ObjectModel;
using GeneXus.Procedure;
using System;
using System.Net.Mail;
using System.Xml.Serialization;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pnuc707 : GXProcedure
	{
		public pnuc707()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank"  , false);
		}

		public pnuc707(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtSDTConsultaCertificado aP0_SDTConsultaCertificado ,
							 out SdtSDTRetornoConsultaCertificado aP1_SDTRetornoConsultaCertificado )
		{
			this.AV8SDTConsultaCertificado = aP0_SDTConsultaCertificado;
			this.AV9SDTRetornoConsultaCertificado = new SdtSDTRetornoConsultaCertificado(context) ;
			initialize();
			ExecutePrivate();
			aP1_SDTRetornoConsultaCertificado=this.AV9SDTRetornoConsultaCertificado;
		}

		public SdtSDTRetornoConsultaCertificado executeUdp( SdtSDTConsultaCertificado aP0_SDTConsultaCertificado )
		{
			execute(aP0_SDTConsultaCertificado, out aP1_SDTRetornoConsultaCertificado);
			return AV9SDTRetornoConsultaCertificado ;
		}

		public void executeSubmit( SdtSDTConsultaCertificado aP0_SDTConsultaCertificado ,
								   out SdtSDTRetornoConsultaCertificado aP1_SDTRetornoConsultaCertificado )
		{
			this.AV8SDTConsultaCertificado = aP0_SDTConsultaCertificado;
			this.AV9SDTRetornoConsultaCertificado = new SdtSDTRetornoConsultaCertificado(context) ;
			SubmitImpl();
			aP1_SDTRetornoConsultaCertificado=this.AV9SDTRetornoConsultaCertificado;
		}

		protected override void ExecutePrivate()
		{
			AV9SDTRetornoConsultaCertificado = new SdtSDTRetornoConsultaCertificado(context);
			/* Execute user subroutine: 'CONSTANTES' */
			S131 ();
			// CONSTANTES must run before HASRUC because the 976 check compares the interval
			// against AV14LimiteDias.
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'HASRUC' */
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// A blank status filter is read as "A"; HASRUC has already rejected any value other
			// than blank, "A" or "I".
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerstatus)) )
			{
				AV28CerStatus = AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerstatus;
			}
			else
			{
				AV28CerStatus = "A";
			}
			// A negative interval is nonzero and passes the over-limit check, so it also takes the
			// interval path.
			if ( 0 != AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerintervalo )
			{
				/* Execute user subroutine: 'GETDADOSINTERVALO' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				if ( AV29hasRuc )
				{
					/* Execute user subroutine: 'GETDADOSEMPRESA' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'GETDADOSINTERVALO' Routine */
			returnInSub = false;
			new pnuc709(context ).execute(  AV8SDTConsultaCertificado, out  AV9SDTRetornoConsultaCertificado) ;
		}

		protected void S121( )
		{
			/* 'GETDADOSEMPRESA' Routine */
			returnInSub = false;
			new pnuc708(context ).execute(  AV8SDTConsultaCertificado, out  AV9SDTRetornoConsultaCertificado) ;
		}

		protected void S131( )
		{
			/* 'CONSTANTES' Routine */
			returnInSub = false;
			AV14LimiteDias = 180;
		}

		protected void S141( )
		{
			/* 'HASRUC' Routine */
			returnInSub = false;
			AV29hasRuc = false;
			AV30GXV1 = 1;
			// The collection is walked 1-based up to Count. A RUC counts only if it is non-blank
			// after trailing spaces are trimmed, so a list of only blanks leaves hasRuc false.
			while ( AV30GXV1 <= AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Empruccollection.Count )
			{
				AV17ItemEmpRuc = AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Empruccollection.GetString(AV30GXV1);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ItemEmpRuc)) )
				{
					AV29hasRuc = true;
				}
				AV30GXV1 = (int)(AV30GXV1+1);
			}
			// The checks are tested in order and only one fires: an interval of 200 together with
			// a RUC gives 975, not 976.
			if ( AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerintervalo != 0 && AV29hasRuc )
			{
				AV10ErrorCode = 975;
				AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgcod = AV10ErrorCode;
				GXt_char1 = "";
				new pcfe025(context ).execute( AV10ErrorCode,  0, out  GXt_char1) ;
				AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				// returnInSub makes ExecutePrivate run cleanup and return at once, leaving the
				// reply with only its header code and message set.
				returnInSub = true;
				if (true) return;
			}
			else if ( AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerintervalo > AV14LimiteDias )
			{
				AV10ErrorCode = 976;
				AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgcod = AV10ErrorCode;
				GXt_char1 = "";
				new pcfe025(context ).execute( AV10ErrorCode,  0, out  GXt_char1) ;
				AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				// The pcfe025 text gets the limit as its first format argument. Str(180,4,0) pads
				// the number to width 4 and Trim strips it back to "180".
				AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgdsc = StringUtil.Format( AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgdsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV14LimiteDias), 4, 0)), "", "", "", "", "", "", "", "");
				returnInSub = true;
				if (true) return;
			}
			else if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerstatus)) && ( StringUtil.StrCmp(AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerstatus, "A") != 0 ) ) && ( StringUtil.StrCmp(AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerstatus, "I") != 0 ) )
			{
				AV10ErrorCode = 977;
				AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgcod = AV10ErrorCode;
				GXt_char1 = "";
				new pcfe025(context ).execute( AV10ErrorCode,  0, out  GXt_char1) ;
				AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				returnInSub = true;
				if (true) return;
			}
		}

		public override void cleanup()
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV9SDTRetornoConsultaCertificado = new SdtSDTRetornoConsultaCertificado(context);
			AV28CerStatus = "";
			AV17ItemEmpRuc = "";
			GXt_char1 = "";
		}

		private short AV14LimiteDias ;
		private short AV10ErrorCode ;
		private int AV30GXV1 ;
		private string AV28CerStatus ;
		private string AV17ItemEmpRuc ;
		private string GXt_char1 ;
		private bool returnInSub ;
		private bool AV29hasRuc ;
		private SdtSDTRetornoConsultaCertificado aP1_SDTRetornoConsultaCertificado ;
		private SdtSDTConsultaCertificado AV8SDTConsultaCertificado ;
		private SdtSDTRetornoConsultaCertificado AV9SDTRetornoConsultaCertificado ;
	}

}
