/*
 * Registers browser-side validation events for a web data area and tears down request resources
 * afterwards. InitializeDynEvents links each validation event key to a handler name and to a
 * parameter block that goes in and comes back out. That block holds four emission flags read from
 * properties of the AV64TNUC007RUT structure, plus the page variables vTERMINOU, vISPASSARUT and
 * vISONCE. Each event is registered with two consecutive calls: one with the handler and iparms,
 * and one with the oparms. cleanup flushes output, calls CloseOpenCursors, and closes the
 * context's connections only when this object is the main program.
 */
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class pelnora026 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Parameterless constructor with an empty body, so creating an instance runs no setup of
		/// its own.
		/// </summary>
		public pelnora026 ()
		{
		}

		/// <summary>
		/// Each entry inside iparms and oparms has three keys: av names the server-side variable or
		/// structure property, fld names the form control bound to it, and pic carries an empty
		/// picture. Every event here lists the same seven entries. None of them names the field the
		/// event's key refers to, so each event exchanges only these shared flags and variables.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// First half of the VALIDV_EMPRUC registration. The text opens with the handler name
			// and the iparms array, and it stops before the closing brace, which the next call
			// supplies.
			setEventMetadata("VALIDV_EMPRUC","{handler:'Validv_Empruc',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			// Continuation for the same key. It starts with a comma and ends with ]}, so it
			// completes a well-formed object only when read after the preceding string. Because
			// oparms repeats the iparms list exactly, the four emission flags and the three page
			// variables sent with the request are also the values returned to their fields for
			// Validv_Empruc.
			setEventMetadata("VALIDV_EMPRUC",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			// Same two-part pattern for Validv_Vincularempresawl. The oparms line holds a separate
			// copy of the parameter list, so adding or removing a parameter in one event's iparms
			// means editing its oparms line too.
			setEventMetadata("VALIDV_VINCULAREMPRESAWL","{handler:'Validv_Vincularempresawl',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_VINCULAREMPRESAWL",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			// Validv_Newempsucfechavigencia2 uses the same seven bindings. Validating this event
			// therefore also round-trips the emission flags and the vTERMINOU, vISPASSARUT and
			// vISONCE values.
			setEventMetadata("VALIDV_NEWEMPSUCFECHAVIGENCIA2","{handler:'Validv_Newempsucfechavigencia2',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_NEWEMPSUCFECHAVIGENCIA2",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			// Validv_Empcodigo. For each key above the NULL one, the event key and the handler
			// name differ only in the VALIDV_ prefix versus Validv_ and in letter case.
			setEventMetadata("VALIDV_EMPCODIGO","{handler:'Validv_Empcodigo',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_EMPCODIGO",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			// Validv_Empemailresponsavel is registered with the identical block, and pic stays
			// empty in every entry of both arrays.
			setEventMetadata("VALIDV_EMPEMAILRESPONSAVEL","{handler:'Validv_Empemailresponsavel',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_EMPEMAILRESPONSAVEL",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			// Validv_Empsucemlimpressao follows the same open-then-continue sequence. Swapping the
			// two calls would put the oparms fragment first, ahead of the handler fragment that
			// has no closing brace.
			setEventMetadata("VALIDV_EMPSUCEMLIMPRESSAO","{handler:'Validv_Empsucemlimpressao',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_EMPSUCEMLIMPRESSAO",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			// Validv_Empcasaprincipal gets the same block. The four CTLEMPEMISION fields map to
			// properties of one structure, AV64TNUC007RUT. The other three entries are standalone
			// variables whose field names carry a v prefix.
			setEventMetadata("VALIDV_EMPCASAPRINCIPAL","{handler:'Validv_Empcasaprincipal',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_EMPCASAPRINCIPAL",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			// Validv_Vincularsucwl has the same layout as Validv_Vincularempresawl above, with its
			// own copy of the parameter list.
			setEventMetadata("VALIDV_VINCULARSUCWL","{handler:'Validv_Vincularsucwl',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_VINCULARSUCWL",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			// Validv_Newempsucfechavigencia1 is registered separately from the
			// Validv_Newempsucfechavigencia2 event above, and each keeps its own pair of calls.
			setEventMetadata("VALIDV_NEWEMPSUCFECHAVIGENCIA1","{handler:'Validv_Newempsucfechavigencia1',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_NEWEMPSUCFECHAVIGENCIA1",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			setEventMetadata("VALIDV_TPCERTIFICADO","{handler:'Validv_Tpcertificado',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_TPCERTIFICADO",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			// Validv_Usuarioemail. The av text refers to each structure property through a gxTpr_
			// prefix, as in AV64TNUC007RUT.gxTpr_Empemisionws.
			setEventMetadata("VALIDV_USUARIOEMAIL","{handler:'Validv_Usuarioemail',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_USUARIOEMAIL",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			// Validv_Empemailssl has the same seven inputs and the same seven outputs.
			setEventMetadata("VALIDV_EMPEMAILSSL","{handler:'Validv_Empemailssl',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_EMPEMAILSSL",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			// Validv_Ambiente is registered the same way. As in every string here, names and field
			// values are single-quoted inside the JSON-like text.
			setEventMetadata("VALIDV_AMBIENTE","{handler:'Validv_Ambiente',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_AMBIENTE",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			// Validv_Dempemailresponsavel is a different event from Validv_Empemailresponsavel
			// above, with its own key, handler and pair of calls.
			setEventMetadata("VALIDV_DEMPEMAILRESPONSAVEL","{handler:'Validv_Dempemailresponsavel',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_DEMPEMAILRESPONSAVEL",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			// Validv_Gridempsucfechavigencia is registered with the shared block, under a key
			// built the same way as the others.
			setEventMetadata("VALIDV_GRIDEMPSUCFECHAVIGENCIA","{handler:'Validv_Gridempsucfechavigencia',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_GRIDEMPSUCFECHAVIGENCIA",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			setEventMetadata("VALIDV_GRIDEMPSUCFECHAVIGENCIA","{handler:'Validv_Gridempsucfechavigencia',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			setEventMetadata("VALIDV_GRIDEMPSUCFECHAVIGENCIA",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
			// Under the key NULL the handler is Validv_Usrcodigo, which is not derived from the
			// key as it is for the other events. Its parameter block is the same seven entries.
			setEventMetadata("NULL","{handler:'Validv_Usrcodigo',iparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]");
			// Closing half for the NULL key; like every continuation here, it begins with a comma
			// and ends with ]}.
			setEventMetadata("NULL",",oparms:[{av:'AV64TNUC007RUT.gxTpr_Empemisiondigitacion',fld:'CTLEMPEMISIONDIGITACION',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionws',fld:'CTLEMPEMISIONWS',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionconector',fld:'CTLEMPEMISIONCONECTOR',pic:''},{av:'AV64TNUC007RUT.gxTpr_Empemisionbd',fld:'CTLEMPEMISIONBD',pic:''},{av:'AV21Terminou',fld:'vTERMINOU',pic:''},{av:'AV89isPassaRUT',fld:'vISPASSARUT',pic:''},{av:'AV175isOnce',fld:'vISONCE',pic:''}]}");
		}

		/// <summary>
		/// Request teardown, and the order of steps matters: the buffer is flushed first, then
		/// CloseOpenCursors runs, then connections are closed for the main program only.
		/// </summary>
		public override void cleanup( )
		{
			// Runs before any close so that buffered response output is pushed out while the
			// context is still open.
			base.flushBuffer();
			CloseOpenCursors();
			// When this object is not the main program, it leaves the context's connections open,
			// and closing them is left to the main object.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Called from cleanup before the connection close. Its body is empty, so it closes nothing
		/// for this class.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}
	}

}
