/*
 * Resets groups of filter fields on the hweb006 page to zero or false, reports each new value
 * through AssignAttri, and then calls S162. The same fields are cleared in two ways. E359J2 to
 * E399J2 each clear one document family (eTicket, eFactura, eRemito, eResguardo, eBoleta) across
 * all its variants. E409J2 to E449J2 each clear one variant (base, Cnt, NCe, NDe, Exp) across all
 * families, so a field such as AV65filtro_TpComprovante_NCeTicketCnt is reset by three different
 * methods. E329J2 to E349J2 each clear a single acuse status field. Every method sets a field,
 * passes it to AssignAttri, and calls S162 only after all its resets, ending at once if
 * returnInSub is then true.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class hweb006 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets only the confirmed acuse status filter. LTrimStr formats it at length 2 with no
		/// decimals, so the value 0 is sent as the text "0".
		/// </summary>
		protected void E329J2( )
		{
			AV125filtro_StatusAcuseConfirmado = 0;
			// AssignAttri formats the field's current value, so it must come after the assignment;
			// swapping the two lines would report the old filter value instead of 0.
			AssignAttri("", false, "AV125filtro_StatusAcuseConfirmado", StringUtil.LTrimStr( (decimal)(AV125filtro_StatusAcuseConfirmado), 2, 0));
			// S162 runs only once the field already holds 0. A true returnInSub afterwards ends
			// the method at once, the same closing pair every method here uses.
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Same steps as E329J2, applied to the rejected acuse status: one field set to 0, reported
		/// at length 2, then S162.
		/// </summary>
		protected void E339J2( )
		{
			AV126filtro_StatusAcuseRejeitado = 0;
			AssignAttri("", false, "AV126filtro_StatusAcuseRejeitado", StringUtil.LTrimStr( (decimal)(AV126filtro_StatusAcuseRejeitado), 2, 0));
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Same steps as E329J2, applied to the not-sent acuse status field.
		/// </summary>
		protected void E349J2( )
		{
			AV127filtro_StatusAcuseNaoEnviado = 0;
			AssignAttri("", false, "AV127filtro_StatusAcuseNaoEnviado", StringUtil.LTrimStr( (decimal)(AV127filtro_StatusAcuseNaoEnviado), 2, 0));
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Clears the whole eTicket family: the _Tela flag plus six numbers, namely base, Cnt, NCe,
		/// NCeCnt, NDe and NDeCnt. E409J2, E419J2, E429J2 and E439J2 reset these same fields one
		/// variant at a time. A new eTicket field must therefore be added both here and to its
		/// matching variant method, or the two ways of clearing will stop agreeing.
		/// </summary>
		protected void E359J2( )
		{
			// Boolean fields go to AssignAttri as they are, with no LTrimStr step; only the
			// numeric filters are turned into text before being reported.
			AV56filtro_TpComprovante_eTicket_Tela = false;
			AssignAttri("", false, "AV56filtro_TpComprovante_eTicket_Tela", AV56filtro_TpComprovante_eTicket_Tela);
			// Comprovante numbers are formatted at length 3 with no decimals, unlike the length 2
			// used for the acuse statuses; for the value 0 both give "0".
			AV55filtro_TpComprovante_eTicket = 0;
			AssignAttri("", false, "AV55filtro_TpComprovante_eTicket", StringUtil.LTrimStr( (decimal)(AV55filtro_TpComprovante_eTicket), 3, 0));
			AV57filtro_TpComprovante_eTicketCnt = 0;
			AssignAttri("", false, "AV57filtro_TpComprovante_eTicketCnt", StringUtil.LTrimStr( (decimal)(AV57filtro_TpComprovante_eTicketCnt), 3, 0));
			AV64filtro_TpComprovante_NCeTicket = 0;
			AssignAttri("", false, "AV64filtro_TpComprovante_NCeTicket", StringUtil.LTrimStr( (decimal)(AV64filtro_TpComprovante_NCeTicket), 3, 0));
			AV65filtro_TpComprovante_NCeTicketCnt = 0;
			AssignAttri("", false, "AV65filtro_TpComprovante_NCeTicketCnt", StringUtil.LTrimStr( (decimal)(AV65filtro_TpComprovante_NCeTicketCnt), 3, 0));
			AV70filtro_TpComprovante_NDeTicket = 0;
			AssignAttri("", false, "AV70filtro_TpComprovante_NDeTicket", StringUtil.LTrimStr( (decimal)(AV70filtro_TpComprovante_NDeTicket), 3, 0));
			AV71filtro_TpComprovante_NDeTicketCnt = 0;
			AssignAttri("", false, "AV71filtro_TpComprovante_NDeTicketCnt", StringUtil.LTrimStr( (decimal)(AV71filtro_TpComprovante_NDeTicketCnt), 3, 0));
			// S162 is called once, after all seven eTicket resets, so it runs with the whole
			// family already at zero or false.
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Clears the eFactura family, the largest here: the _Tela flag and twelve numbers. These
		/// are the base, Cnt, NCe, NCeCnt, NDe and NDeCnt values, first for plain eFactura and then
		/// for the Exp variants.
		/// </summary>
		protected void E369J2( )
		{
			AV43filtro_TpComprovante_eFactura_Tela = false;
			AssignAttri("", false, "AV43filtro_TpComprovante_eFactura_Tela", AV43filtro_TpComprovante_eFactura_Tela);
			AV42filtro_TpComprovante_eFactura = 0;
			AssignAttri("", false, "AV42filtro_TpComprovante_eFactura", StringUtil.LTrimStr( (decimal)(AV42filtro_TpComprovante_eFactura), 3, 0));
			AV44filtro_TpComprovante_eFacturaCnt = 0;
			AssignAttri("", false, "AV44filtro_TpComprovante_eFacturaCnt", StringUtil.LTrimStr( (decimal)(AV44filtro_TpComprovante_eFacturaCnt), 3, 0));
			AV60filtro_TpComprovante_NCeFactura = 0;
			AssignAttri("", false, "AV60filtro_TpComprovante_NCeFactura", StringUtil.LTrimStr( (decimal)(AV60filtro_TpComprovante_NCeFactura), 3, 0));
			AV61filtro_TpComprovante_NCeFacturaCnt = 0;
			AssignAttri("", false, "AV61filtro_TpComprovante_NCeFacturaCnt", StringUtil.LTrimStr( (decimal)(AV61filtro_TpComprovante_NCeFacturaCnt), 3, 0));
			AV66filtro_TpComprovante_NDeFactura = 0;
			AssignAttri("", false, "AV66filtro_TpComprovante_NDeFactura", StringUtil.LTrimStr( (decimal)(AV66filtro_TpComprovante_NDeFactura), 3, 0));
			AV67filtro_TpComprovante_NDeFacturaCnt = 0;
			AssignAttri("", false, "AV67filtro_TpComprovante_NDeFacturaCnt", StringUtil.LTrimStr( (decimal)(AV67filtro_TpComprovante_NDeFacturaCnt), 3, 0));
			// The Exp variants start here. E449J2 resets these same six fields along with the
			// eRemitoExp pair, so either method leaves them at 0.
			AV45filtro_TpComprovante_eFacturaExp = 0;
			AssignAttri("", false, "AV45filtro_TpComprovante_eFacturaExp", StringUtil.LTrimStr( (decimal)(AV45filtro_TpComprovante_eFacturaExp), 3, 0));
			AV46filtro_TpComprovante_eFacturaExpCnt = 0;
			AssignAttri("", false, "AV46filtro_TpComprovante_eFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV46filtro_TpComprovante_eFacturaExpCnt), 3, 0));
			AV62filtro_TpComprovante_NCeFacturaExp = 0;
			AssignAttri("", false, "AV62filtro_TpComprovante_NCeFacturaExp", StringUtil.LTrimStr( (decimal)(AV62filtro_TpComprovante_NCeFacturaExp), 3, 0));
			AV63filtro_TpComprovante_NCeFacturaExpCnt = 0;
			AssignAttri("", false, "AV63filtro_TpComprovante_NCeFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV63filtro_TpComprovante_NCeFacturaExpCnt), 3, 0));
			AV68filtro_TpComprovante_NDeFacturaExp = 0;
			AssignAttri("", false, "AV68filtro_TpComprovante_NDeFacturaExp", StringUtil.LTrimStr( (decimal)(AV68filtro_TpComprovante_NDeFacturaExp), 3, 0));
			AV69filtro_TpComprovante_NDeFacturaExpCnt = 0;
			AssignAttri("", false, "AV69filtro_TpComprovante_NDeFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV69filtro_TpComprovante_NDeFacturaExpCnt), 3, 0));
			// S162 follows the thirteenth reset, so none of the eFactura or eFacturaExp fields
			// still holds an old value when it runs.
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Clears the eRemito family: the _Tela flag and four numbers, namely base, Cnt, Exp and
		/// ExpCnt. Unlike eTicket and eFactura, it has no NCe or NDe fields in this file.
		/// </summary>
		protected void E379J2( )
		{
			AV48filtro_TpComprovante_eRemito_Tela = false;
			AssignAttri("", false, "AV48filtro_TpComprovante_eRemito_Tela", AV48filtro_TpComprovante_eRemito_Tela);
			AV47filtro_TpComprovante_eRemito = 0;
			AssignAttri("", false, "AV47filtro_TpComprovante_eRemito", StringUtil.LTrimStr( (decimal)(AV47filtro_TpComprovante_eRemito), 3, 0));
			AV49filtro_TpComprovante_eRemitoCnt = 0;
			AssignAttri("", false, "AV49filtro_TpComprovante_eRemitoCnt", StringUtil.LTrimStr( (decimal)(AV49filtro_TpComprovante_eRemitoCnt), 3, 0));
			// The Exp pair is also reset by E449J2, and AV51filtro_TpComprovante_eRemitoExpCnt is
			// reset by E419J2 as one of the Cnt values.
			AV50filtro_TpComprovante_eRemitoExp = 0;
			AssignAttri("", false, "AV50filtro_TpComprovante_eRemitoExp", StringUtil.LTrimStr( (decimal)(AV50filtro_TpComprovante_eRemitoExp), 3, 0));
			AV51filtro_TpComprovante_eRemitoExpCnt = 0;
			AssignAttri("", false, "AV51filtro_TpComprovante_eRemitoExpCnt", StringUtil.LTrimStr( (decimal)(AV51filtro_TpComprovante_eRemitoExpCnt), 3, 0));
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Clears the eResguardo family, the smallest here: the _Tela flag plus the base and Cnt
		/// numbers. E409J2 and E419J2 also reset these two numbers separately.
		/// </summary>
		protected void E389J2( )
		{
			AV53filtro_TpComprovante_eResguardo_Tela = false;
			AssignAttri("", false, "AV53filtro_TpComprovante_eResguardo_Tela", AV53filtro_TpComprovante_eResguardo_Tela);
			AV52filtro_TpComprovante_eResguardo = 0;
			AssignAttri("", false, "AV52filtro_TpComprovante_eResguardo", StringUtil.LTrimStr( (decimal)(AV52filtro_TpComprovante_eResguardo), 3, 0));
			AV54filtro_TpComprovante_eResguardoCnt = 0;
			AssignAttri("", false, "AV54filtro_TpComprovante_eResguardoCnt", StringUtil.LTrimStr( (decimal)(AV54filtro_TpComprovante_eResguardoCnt), 3, 0));
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Clears the eBoleta family: the _Tela flag and six numbers, namely base, Cnt, NCe, NDe,
		/// NCeCnt and NDeCnt.
		/// </summary>
		protected void E399J2( )
		{
			// This flag's name uses a lower-case tp. The text passed to AssignAttri repeats the
			// field name exactly, including that spelling, as every call in this file does.
			AV133filtro_tpComprovante_eBoleta_Tela = false;
			AssignAttri("", false, "AV133filtro_tpComprovante_eBoleta_Tela", AV133filtro_tpComprovante_eBoleta_Tela);
			AV134filtro_TpComprovante_eBoleta = 0;
			AssignAttri("", false, "AV134filtro_TpComprovante_eBoleta", StringUtil.LTrimStr( (decimal)(AV134filtro_TpComprovante_eBoleta), 3, 0));
			AV135filtro_TpComprovante_eBoletaCnt = 0;
			AssignAttri("", false, "AV135filtro_TpComprovante_eBoletaCnt", StringUtil.LTrimStr( (decimal)(AV135filtro_TpComprovante_eBoletaCnt), 3, 0));
			AV136filtro_TpComprovante_NCeBoleta = 0;
			AssignAttri("", false, "AV136filtro_TpComprovante_NCeBoleta", StringUtil.LTrimStr( (decimal)(AV136filtro_TpComprovante_NCeBoleta), 3, 0));
			AV137filtro_TpComprovante_NDeBoleta = 0;
			AssignAttri("", false, "AV137filtro_TpComprovante_NDeBoleta", StringUtil.LTrimStr( (decimal)(AV137filtro_TpComprovante_NDeBoleta), 3, 0));
			AV138filtro_TpComprovante_NCeBoletaCnt = 0;
			AssignAttri("", false, "AV138filtro_TpComprovante_NCeBoletaCnt", StringUtil.LTrimStr( (decimal)(AV138filtro_TpComprovante_NCeBoletaCnt), 3, 0));
			AV139filtro_TpComprovante_NDeBoletaCnt = 0;
			AssignAttri("", false, "AV139filtro_TpComprovante_NDeBoletaCnt", StringUtil.LTrimStr( (decimal)(AV139filtro_TpComprovante_NDeBoletaCnt), 3, 0));
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Clears only the base value of each family (eTicket, eFactura, eRemito, eResguardo and
		/// eBoleta), plus the Normal flag and its _Tela copy. The Cnt, NCe, NDe and Exp fields keep
		/// their values, so those filters stay as they were after this method.
		/// </summary>
		protected void E409J2( )
		{
			AV55filtro_TpComprovante_eTicket = 0;
			AssignAttri("", false, "AV55filtro_TpComprovante_eTicket", StringUtil.LTrimStr( (decimal)(AV55filtro_TpComprovante_eTicket), 3, 0));
			AV42filtro_TpComprovante_eFactura = 0;
			AssignAttri("", false, "AV42filtro_TpComprovante_eFactura", StringUtil.LTrimStr( (decimal)(AV42filtro_TpComprovante_eFactura), 3, 0));
			AV47filtro_TpComprovante_eRemito = 0;
			AssignAttri("", false, "AV47filtro_TpComprovante_eRemito", StringUtil.LTrimStr( (decimal)(AV47filtro_TpComprovante_eRemito), 3, 0));
			AV52filtro_TpComprovante_eResguardo = 0;
			AssignAttri("", false, "AV52filtro_TpComprovante_eResguardo", StringUtil.LTrimStr( (decimal)(AV52filtro_TpComprovante_eResguardo), 3, 0));
			AV134filtro_TpComprovante_eBoleta = 0;
			AssignAttri("", false, "AV134filtro_TpComprovante_eBoleta", StringUtil.LTrimStr( (decimal)(AV134filtro_TpComprovante_eBoleta), 3, 0));
			// Normal and Normal_Tela are reset only in this method; none of the family methods
			// touch them.
			AV72filtro_TpComprovante_Normal = false;
			AssignAttri("", false, "AV72filtro_TpComprovante_Normal", AV72filtro_TpComprovante_Normal);
			AV73filtro_TpComprovante_Normal_Tela = false;
			AssignAttri("", false, "AV73filtro_TpComprovante_Normal_Tela", AV73filtro_TpComprovante_Normal_Tela);
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Clears each Cnt field, fifteen across eTicket, eFactura, eRemito, eResguardo and
		/// eBoleta, and then the Contingencia flag and its _Tela copy. For example,
		/// AV65filtro_TpComprovante_NCeTicketCnt is zeroed here, in E359J2 and in E429J2, so
		/// running any one of the three leaves it at 0.
		/// </summary>
		protected void E419J2( )
		{
			AV57filtro_TpComprovante_eTicketCnt = 0;
			AssignAttri("", false, "AV57filtro_TpComprovante_eTicketCnt", StringUtil.LTrimStr( (decimal)(AV57filtro_TpComprovante_eTicketCnt), 3, 0));
			AV44filtro_TpComprovante_eFacturaCnt = 0;
			AssignAttri("", false, "AV44filtro_TpComprovante_eFacturaCnt", StringUtil.LTrimStr( (decimal)(AV44filtro_TpComprovante_eFacturaCnt), 3, 0));
			AV49filtro_TpComprovante_eRemitoCnt = 0;
			AssignAttri("", false, "AV49filtro_TpComprovante_eRemitoCnt", StringUtil.LTrimStr( (decimal)(AV49filtro_TpComprovante_eRemitoCnt), 3, 0));
			AV54filtro_TpComprovante_eResguardoCnt = 0;
			AssignAttri("", false, "AV54filtro_TpComprovante_eResguardoCnt", StringUtil.LTrimStr( (decimal)(AV54filtro_TpComprovante_eResguardoCnt), 3, 0));
			AV135filtro_TpComprovante_eBoletaCnt = 0;
			AssignAttri("", false, "AV135filtro_TpComprovante_eBoletaCnt", StringUtil.LTrimStr( (decimal)(AV135filtro_TpComprovante_eBoletaCnt), 3, 0));
			AV138filtro_TpComprovante_NCeBoletaCnt = 0;
			AssignAttri("", false, "AV138filtro_TpComprovante_NCeBoletaCnt", StringUtil.LTrimStr( (decimal)(AV138filtro_TpComprovante_NCeBoletaCnt), 3, 0));
			AV139filtro_TpComprovante_NDeBoletaCnt = 0;
			AssignAttri("", false, "AV139filtro_TpComprovante_NDeBoletaCnt", StringUtil.LTrimStr( (decimal)(AV139filtro_TpComprovante_NDeBoletaCnt), 3, 0));
			AV65filtro_TpComprovante_NCeTicketCnt = 0;
			AssignAttri("", false, "AV65filtro_TpComprovante_NCeTicketCnt", StringUtil.LTrimStr( (decimal)(AV65filtro_TpComprovante_NCeTicketCnt), 3, 0));
			AV71filtro_TpComprovante_NDeTicketCnt = 0;
			AssignAttri("", false, "AV71filtro_TpComprovante_NDeTicketCnt", StringUtil.LTrimStr( (decimal)(AV71filtro_TpComprovante_NDeTicketCnt), 3, 0));
			AV61filtro_TpComprovante_NCeFacturaCnt = 0;
			AssignAttri("", false, "AV61filtro_TpComprovante_NCeFacturaCnt", StringUtil.LTrimStr( (decimal)(AV61filtro_TpComprovante_NCeFacturaCnt), 3, 0));
			AV67filtro_TpComprovante_NDeFacturaCnt = 0;
			AssignAttri("", false, "AV67filtro_TpComprovante_NDeFacturaCnt", StringUtil.LTrimStr( (decimal)(AV67filtro_TpComprovante_NDeFacturaCnt), 3, 0));
			AV46filtro_TpComprovante_eFacturaExpCnt = 0;
			AssignAttri("", false, "AV46filtro_TpComprovante_eFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV46filtro_TpComprovante_eFacturaExpCnt), 3, 0));
			AV63filtro_TpComprovante_NCeFacturaExpCnt = 0;
			AssignAttri("", false, "AV63filtro_TpComprovante_NCeFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV63filtro_TpComprovante_NCeFacturaExpCnt), 3, 0));
			AV69filtro_TpComprovante_NDeFacturaExpCnt = 0;
			AssignAttri("", false, "AV69filtro_TpComprovante_NDeFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV69filtro_TpComprovante_NDeFacturaExpCnt), 3, 0));
			AV51filtro_TpComprovante_eRemitoExpCnt = 0;
			AssignAttri("", false, "AV51filtro_TpComprovante_eRemitoExpCnt", StringUtil.LTrimStr( (decimal)(AV51filtro_TpComprovante_eRemitoExpCnt), 3, 0));
			// The Contingencia pair is reset only in this method; the family methods leave it
			// unchanged.
			AV41filtro_TpComprovante_Contingencia_Tela = false;
			AssignAttri("", false, "AV41filtro_TpComprovante_Contingencia_Tela", AV41filtro_TpComprovante_Contingencia_Tela);
			AV40filtro_TpComprovante_Contingencia = false;
			AssignAttri("", false, "AV40filtro_TpComprovante_Contingencia", AV40filtro_TpComprovante_Contingencia);
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Clears the NCe variant: the NCe values and their Cnt partners for eTicket, eFactura,
		/// eFacturaExp and eBoleta, then the NotaCredito flag and its _Tela copy.
		/// </summary>
		protected void E429J2( )
		{
			AV64filtro_TpComprovante_NCeTicket = 0;
			AssignAttri("", false, "AV64filtro_TpComprovante_NCeTicket", StringUtil.LTrimStr( (decimal)(AV64filtro_TpComprovante_NCeTicket), 3, 0));
			AV65filtro_TpComprovante_NCeTicketCnt = 0;
			AssignAttri("", false, "AV65filtro_TpComprovante_NCeTicketCnt", StringUtil.LTrimStr( (decimal)(AV65filtro_TpComprovante_NCeTicketCnt), 3, 0));
			AV60filtro_TpComprovante_NCeFactura = 0;
			AssignAttri("", false, "AV60filtro_TpComprovante_NCeFactura", StringUtil.LTrimStr( (decimal)(AV60filtro_TpComprovante_NCeFactura), 3, 0));
			AV136filtro_TpComprovante_NCeBoleta = 0;
			AssignAttri("", false, "AV136filtro_TpComprovante_NCeBoleta", StringUtil.LTrimStr( (decimal)(AV136filtro_TpComprovante_NCeBoleta), 3, 0));
			AV138filtro_TpComprovante_NCeBoletaCnt = 0;
			AssignAttri("", false, "AV138filtro_TpComprovante_NCeBoletaCnt", StringUtil.LTrimStr( (decimal)(AV138filtro_TpComprovante_NCeBoletaCnt), 3, 0));
			AV61filtro_TpComprovante_NCeFacturaCnt = 0;
			AssignAttri("", false, "AV61filtro_TpComprovante_NCeFacturaCnt", StringUtil.LTrimStr( (decimal)(AV61filtro_TpComprovante_NCeFacturaCnt), 3, 0));
			AV62filtro_TpComprovante_NCeFacturaExp = 0;
			AssignAttri("", false, "AV62filtro_TpComprovante_NCeFacturaExp", StringUtil.LTrimStr( (decimal)(AV62filtro_TpComprovante_NCeFacturaExp), 3, 0));
			AV63filtro_TpComprovante_NCeFacturaExpCnt = 0;
			AssignAttri("", false, "AV63filtro_TpComprovante_NCeFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV63filtro_TpComprovante_NCeFacturaExpCnt), 3, 0));
			// As in the other variant methods, the flag pair is cleared last, just before S162,
			// once all eight NCe numbers are already 0.
			AV75filtro_TpComprovante_NotaCredito_Tela = false;
			AssignAttri("", false, "AV75filtro_TpComprovante_NotaCredito_Tela", AV75filtro_TpComprovante_NotaCredito_Tela);
			AV74filtro_TpComprovante_NotaCredito = false;
			AssignAttri("", false, "AV74filtro_TpComprovante_NotaCredito", AV74filtro_TpComprovante_NotaCredito);
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Mirrors E429J2 for the NDe variant: the NDe values and their Cnt partners for eTicket,
		/// eFactura, eFacturaExp and eBoleta, then the NotaDebito pair.
		/// </summary>
		protected void E439J2( )
		{
			AV70filtro_TpComprovante_NDeTicket = 0;
			AssignAttri("", false, "AV70filtro_TpComprovante_NDeTicket", StringUtil.LTrimStr( (decimal)(AV70filtro_TpComprovante_NDeTicket), 3, 0));
			AV71filtro_TpComprovante_NDeTicketCnt = 0;
			AssignAttri("", false, "AV71filtro_TpComprovante_NDeTicketCnt", StringUtil.LTrimStr( (decimal)(AV71filtro_TpComprovante_NDeTicketCnt), 3, 0));
			AV66filtro_TpComprovante_NDeFactura = 0;
			AssignAttri("", false, "AV66filtro_TpComprovante_NDeFactura", StringUtil.LTrimStr( (decimal)(AV66filtro_TpComprovante_NDeFactura), 3, 0));
			AV137filtro_TpComprovante_NDeBoleta = 0;
			AssignAttri("", false, "AV137filtro_TpComprovante_NDeBoleta", StringUtil.LTrimStr( (decimal)(AV137filtro_TpComprovante_NDeBoleta), 3, 0));
			AV139filtro_TpComprovante_NDeBoletaCnt = 0;
			AssignAttri("", false, "AV139filtro_TpComprovante_NDeBoletaCnt", StringUtil.LTrimStr( (decimal)(AV139filtro_TpComprovante_NDeBoletaCnt), 3, 0));
			AV67filtro_TpComprovante_NDeFacturaCnt = 0;
			AssignAttri("", false, "AV67filtro_TpComprovante_NDeFacturaCnt", StringUtil.LTrimStr( (decimal)(AV67filtro_TpComprovante_NDeFacturaCnt), 3, 0));
			AV68filtro_TpComprovante_NDeFacturaExp = 0;
			AssignAttri("", false, "AV68filtro_TpComprovante_NDeFacturaExp", StringUtil.LTrimStr( (decimal)(AV68filtro_TpComprovante_NDeFacturaExp), 3, 0));
			AV69filtro_TpComprovante_NDeFacturaExpCnt = 0;
			AssignAttri("", false, "AV69filtro_TpComprovante_NDeFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV69filtro_TpComprovante_NDeFacturaExpCnt), 3, 0));
			// NotaDebito and NotaDebito_Tela are reset only here; E359J2, E369J2 and E399J2 clear
			// the NDe numbers but leave these two flags alone.
			AV77filtro_TpComprovante_NotaDebito_Tela = false;
			AssignAttri("", false, "AV77filtro_TpComprovante_NotaDebito_Tela", AV77filtro_TpComprovante_NotaDebito_Tela);
			AV76filtro_TpComprovante_NotaDebito = false;
			AssignAttri("", false, "AV76filtro_TpComprovante_NotaDebito", AV76filtro_TpComprovante_NotaDebito);
			S162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Clears the Exp variant: the base, NCe and NDe eFacturaExp values, eRemitoExp, and their
		/// four Cnt partners, then the Exportacion flag and its _Tela copy.
		/// </summary>
		protected void E449J2( )
		{
			AV45filtro_TpComprovante_eFacturaExp = 0;
			AssignAttri("", false, "AV45filtro_TpComprovante_eFacturaExp", StringUtil.LTrimStr( (decimal)(AV45filtro_TpComprovante_eFacturaExp), 3, 0));
			AV62filtro_TpComprovante_NCeFacturaExp = 0;
			AssignAttri("", false, "AV62filtro_TpComprovante_NCeFacturaExp", StringUtil.LTrimStr( (decimal)(AV62filtro_TpComprovante_NCeFacturaExp), 3, 0));
			AV68filtro_TpComprovante_NDeFacturaExp = 0;
			AssignAttri("", false, "AV68filtro_TpComprovante_NDeFacturaExp", StringUtil.LTrimStr( (decimal)(AV68filtro_TpComprovante_NDeFacturaExp), 3, 0));
			AV50filtro_TpComprovante_eRemitoExp = 0;
			AssignAttri("", false, "AV50filtro_TpComprovante_eRemitoExp", StringUtil.LTrimStr( (decimal)(AV50filtro_TpComprovante_eRemitoExp), 3, 0));
			AV46filtro_TpComprovante_eFacturaExpCnt = 0;
			AssignAttri("", false, "AV46filtro_TpComprovante_eFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV46filtro_TpComprovante_eFacturaExpCnt), 3, 0));
			AV63filtro_TpComprovante_NCeFacturaExpCnt = 0;
			AssignAttri("", false, "AV63filtro_TpComprovante_NCeFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV63filtro_TpComprovante_NCeFacturaExpCnt), 3, 0));
			AV69filtro_TpComprovante_NDeFacturaExpCnt = 0;
			AssignAttri("", false, "AV69filtro_TpComprovante_NDeFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV69filtro_TpComprovante_NDeFacturaExpCnt), 3, 0));
			AV51filtro_TpComprovante_eRemitoExpCnt = 0;
			AssignAttri("", false, "AV51filtro_TpComprovante_eRemitoExpCnt", StringUtil.LTrimStr( (decimal)(AV51filtro_TpComprovante_eRemitoExpCnt), 3, 0));
			// The Exportacion pair is reset only in this method. E369J2 and E379J2 clear the same
			// Exp numbers but do not change these flags.
			AV59filtro_TpComprovante_Exportacion_Tela = false;
			AssignAttri("", false, "AV59filtro_TpComprovante_Exportacion_Tela", AV59filtro_TpComprovante_Exportacion_Tela);
			AV58filtro_TpComprovante_Exportacion = false;
			AssignAttri("", false, "AV58filtro_TpComprovante_Exportacion", AV58filtro_TpComprovante_Exportacion);
			// S162 runs after Exportacion and all eight Exp fields are cleared; returnInSub then
			// ends the method, as in the others.
			S162 ();
			if (returnInSub) return;
		}

	}
}
