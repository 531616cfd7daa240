/*
 * Copies a request whose fields arrive as text into a typed download-filter object, and reports an
 * error code and description next to it. Numbers are parsed with NumberUtil.Val and cast, strings
 * are trimmed, and both dates come back as DateTime values from pcfe028. The list of CFE items is
 * converted item by item. The date-filter type is checked against the values of
 * gxdomaintipofiltrodata. An unknown type sets error 896, but the conversion still runs to the end
 * and the output object is returned anyway.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
public class pcfe079 : GeneXus.Procedure.GXProcedure
{
	#region Constructors & Destructors

	/// <summary>
	/// Builds its own context and loads the data stores. IsMain is true, so cleanup also closes the
	/// connections.
	/// </summary>
	public pcfe079 ()
	{
		context = new GeneXus.Application.GxContext();
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}
	/// <summary>
	/// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
	/// open.
	/// </summary>
	public pcfe079( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}
	#endregion

	#region Execution Methods
	/// <summary>
	/// Stores the input, then runs initialize, which replaces AV13 with a new object and clears
	/// AV20. Then ExecutePrivate does the work, and the three fields are copied to the out
	/// parameters.
	/// </summary>
	public void execute(  SdtSDTEntradaDescargaRecibidos aP0_SDTEntradaDescargaRecibidos ,
					 out SdtSDTDescargaRecibidos aP1_SDTDescargaRecibidos ,
					 out short aP2_ErrorCode ,
					 out String aP3_ErrorDsc )
	{
		this.AV11SDTEntradaDescargaRecibidos = aP0_SDTEntradaDescargaRecibidos;
		this.AV13SDTDescargaRecibidos = new SdtSDTDescargaRecibidos(context) ;
		this.AV19ErrorCode = 0 ;
		this.AV20ErrorDsc = "" ;
		initialize();
		ExecutePrivate();
		aP1_SDTDescargaRecibidos=this.AV13SDTDescargaRecibidos;
		aP2_ErrorCode=this.AV19ErrorCode;
		aP3_ErrorDsc=this.AV20ErrorDsc;
	}

	/// <summary>
	/// Passes its own aP3_ErrorDsc field as the out target and also returns AV20ErrorDsc, which
	/// holds the same description.
	/// </summary>
	public String executeUdp( SdtSDTEntradaDescargaRecibidos aP0_SDTEntradaDescargaRecibidos ,
					 out SdtSDTDescargaRecibidos aP1_SDTDescargaRecibidos ,
					 out short aP2_ErrorCode )
	{
		execute(aP0_SDTEntradaDescargaRecibidos, out aP1_SDTDescargaRecibidos, out aP2_ErrorCode, out aP3_ErrorDsc);
		return AV20ErrorDsc ;
	}

	/// <summary>
	/// Sets up the same fields as execute but runs SubmitImpl in place of the direct
	/// initialize/ExecutePrivate calls. The fields are read back afterwards.
	/// </summary>
	public void executeSubmit( SdtSDTEntradaDescargaRecibidos aP0_SDTEntradaDescargaRecibidos ,
					 out SdtSDTDescargaRecibidos aP1_SDTDescargaRecibidos ,
					 out short aP2_ErrorCode ,
					 out String aP3_ErrorDsc )
	{
		this.AV11SDTEntradaDescargaRecibidos = aP0_SDTEntradaDescargaRecibidos;
		this.AV13SDTDescargaRecibidos = new SdtSDTDescargaRecibidos(context) ;
		this.AV19ErrorCode = 0 ;
		this.AV20ErrorDsc = "" ;
		SubmitImpl();
		aP1_SDTDescargaRecibidos=this.AV13SDTDescargaRecibidos;
		aP2_ErrorCode=this.AV19ErrorCode;
		aP3_ErrorDsc=this.AV20ErrorDsc;
	}
	#endregion

	protected override void ExecutePrivate()
	{
		// Val parses the text as a decimal using "." as the separator, and the cast drops the
		// fraction toward zero. For example, "12.9" gives 12.9, which becomes 12. A value outside
		// the long range makes the decimal conversion throw OverflowException.
		AV13SDTDescargaRecibidos.gxTpr_Encabezado.gxTpr_Empcodigo = (long)(NumberUtil.Val( AV11SDTEntradaDescargaRecibidos.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
		AV13SDTDescargaRecibidos.gxTpr_Encabezado.gxTpr_Emppk = StringUtil.Trim( AV11SDTEntradaDescargaRecibidos.gxTpr_Encabezado.gxTpr_Emppk);
		AV13SDTDescargaRecibidos.gxTpr_Encabezado.gxTpr_Empck = StringUtil.Trim( AV11SDTEntradaDescargaRecibidos.gxTpr_Encabezado.gxTpr_Empck);
		AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Emirut = StringUtil.Trim( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Emirut);
		AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Emicoddgisucursal = (short)(NumberUtil.Val( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Emicoddgisucursal, "."));
		// Optional numeric fields are written only when non-blank. A blank input leaves the output
		// at the default from its constructor, rather than the value Val would give for an empty
		// string.
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfetipo)))) )
		{
			AV10auxNumeric = (short)(NumberUtil.Val( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfetipo, "."));
			AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfetipo = AV10auxNumeric;
		}
		AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfeserie = StringUtil.Trim( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfeserie);
		AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfenumeroini = (int)(NumberUtil.Val( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfenumeroini, "."));
		AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfenumerofin = (int)(NumberUtil.Val( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfenumerofin, "."));
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre)))) )
		{
			AV10auxNumeric = (short)(NumberUtil.Val( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre, "."));
			AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadosobre = AV10auxNumeric;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadorespuesta)))) )
		{
			AV10auxNumeric = (short)(NumberUtil.Val( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadorespuesta, "."));
			AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Estadorespuesta = AV10auxNumeric;
		}
		AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Nsuinicial = (long)(NumberUtil.Val( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Nsuinicial, "."));
		// The temporary is reset before each pcfe028 call, so a failed call cannot leave the
		// previous date in place.
		GXt_dtime2 = DateTime.MinValue;
		new pcfe028(context ).execute(  StringUtil.Trim( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechaini),  1, out  GXt_dtime2) ;
		AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechaini = GXt_dtime2;
		GXt_dtime2 = DateTime.MinValue;
		new pcfe028(context ).execute(  StringUtil.Trim( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechafin),  1, out  GXt_dtime2) ;
		AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Fechafin = GXt_dtime2;
		// The flag starts false; the loop below sets it true when the type is in the domain.
		AV17isCFEFechaFiltroValido = false;
		// Zero means no filter type was given. The output gets 1 without checking the domain.
		if ( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfefechafiltro == 0 )
		{
			AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfefechafiltro = 1;
		}
		else
		{
			// Each domain value is compared with the input as a one-digit string from Str(value,
			// 1, 0). For example, input 2 and a domain holding 2 both give "2", so the flag is set
			// and 2 is written out. The loop does not stop at the first match.
			AV21GXV1 = gxdomaintipofiltrodata.getValues();
			AV22GXV2 = 1;
			while ( AV22GXV2 <= AV21GXV1.Count )
			{
				AV18item = AV21GXV1.GetNumeric(AV22GXV2);
				if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Str( (decimal)(AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfefechafiltro), 1, 0)), StringUtil.Lower( StringUtil.Str( (decimal)(AV18item), 1, 0))) == 0 )
				{
					AV17isCFEFechaFiltroValido = true;
					AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfefechafiltro = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(AV18item), 1, 0), "."));
				}
				AV22GXV2 = (int)(AV22GXV2+1);
			}
			// The error is recorded but processing is not stopped. The output filter type then
			// keeps its default.
			if ( ! AV17isCFEFechaFiltroValido )
			{
				AV19ErrorCode = 896;
				GXt_char1 = AV20ErrorDsc;
				new pcfe025(context ).execute(  AV19ErrorCode,  0L, out  GXt_char1) ;
				AV20ErrorDsc = GXt_char1;
			}
		}
		// The index is 1-based, as the collection's Item method expects here, so it runs from 1 to
		// Count inclusive.
		AV23GXV3 = 1;
		while ( AV23GXV3 <= AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfe.Count )
		{
			AV15SDTEntradaDescargaRecibidos_CFE = ((SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem)AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfe.Item(AV23GXV3));
			AV16SDTDescargaRecibidos_CFE.gxTpr_Emirut = StringUtil.Trim( AV15SDTEntradaDescargaRecibidos_CFE.gxTpr_Emirut);
			AV16SDTDescargaRecibidos_CFE.gxTpr_Emicoddgisucursal = (short)(NumberUtil.Val( AV15SDTEntradaDescargaRecibidos_CFE.gxTpr_Emicoddgisucursal, "."));
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV15SDTEntradaDescargaRecibidos_CFE.gxTpr_Cfetipo)))) )
			{
				AV10auxNumeric = (short)(NumberUtil.Val( AV15SDTEntradaDescargaRecibidos_CFE.gxTpr_Cfetipo, "."));
				AV16SDTDescargaRecibidos_CFE.gxTpr_Cfetipo = AV10auxNumeric;
			}
			AV16SDTDescargaRecibidos_CFE.gxTpr_Cfeserie = StringUtil.Trim( AV15SDTEntradaDescargaRecibidos_CFE.gxTpr_Cfeserie);
			AV16SDTDescargaRecibidos_CFE.gxTpr_Cfenumero = (int)(NumberUtil.Val( AV15SDTEntradaDescargaRecibidos_CFE.gxTpr_Cfenumero, "."));
			AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Cfe.Add(AV16SDTDescargaRecibidos_CFE, 0);
			// Each pass starts from a new blank item. Without this, a field set only when present,
			// such as Cfetipo, would carry over from the previous item into the next.
			AV16SDTDescargaRecibidos_CFE = new SdtSDTDescargaRecibidos_Filtros_CFEItem(context);
			AV23GXV3 = (int)(AV23GXV3+1);
		}
		// Zero, whether from "0" or from text Val reads as zero, leaves the output's default in
		// place.
		AV10auxNumeric = (short)(NumberUtil.Val( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Tiporetornoxml, "."));
		if ( ! (0==AV10auxNumeric) )
		{
			AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Tiporetornoxml = AV10auxNumeric;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Repimpresa)))) )
		{
			AV13SDTDescargaRecibidos.gxTpr_Filtros.gxTpr_Repimpresa = StringUtil.Trim( AV11SDTEntradaDescargaRecibidos.gxTpr_Filtros.gxTpr_Repimpresa);
		}
		// Closes cursors, and closes connections only when this procedure owns its context.
		cleanup();
	}

	public override void cleanup( )
	{
		CloseCursors();
		if (IsMain)
		{
			context.CloseConnections();
		}
		ExitApp();
	}

	public override void initialize( )
	{
		AV13SDTDescargaRecibidos = new SdtSDTDescargaRecibidos(context);
		AV20ErrorDsc = "";
		GXt_dtime2 = (DateTime)(DateTime.MinValue);
		AV21GXV1 = new GxSimpleCollection<short>();
		GXt_char1 = "";
		AV15SDTEntradaDescargaRecibidos_CFE = new SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem(context);
		AV16SDTDescargaRecibidos_CFE = new SdtSDTDescargaRecibidos_Filtros_CFEItem(context);
	}

	private short AV19ErrorCode ;
	/// <summary>
	/// Scratch value reused for each optional short conversion. It is always assigned just before
	/// it is read.
	/// </summary>
	private short AV10auxNumeric ;
	private short AV18item ;
	private int AV22GXV2 ;
	private int AV23GXV3 ;
	private String GXt_char1 ;
	private DateTime GXt_dtime2 ;
	private bool AV17isCFEFechaFiltroValido ;
	private string AV20ErrorDsc ;
	private SdtSDTEntradaDescargaRecibidos AV11SDTEntradaDescargaRecibidos ;
	private SdtSDTDescargaRecibidos AV13SDTDescargaRecibidos ;
	private GxSimpleCollection<short> AV21GXV1 ;
	private SdtSDTEntradaDescargaRecibidos_Filtros_CFEItem AV15SDTEntradaDescargaRecibidos_CFE ;
	private SdtSDTDescargaRecibidos_Filtros_CFEItem AV16SDTDescargaRecibidos_CFE ;
	private SdtSDTDescargaRecibidos aP1_SDTDescargaRecibidos ;
	private short aP2_ErrorCode ;
	private String aP3_ErrorDsc ;
}

}
