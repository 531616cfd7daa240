/*
 * Builds the per-row integrity hash for grid 63 and sets up the page's radio and combo controls.
 * sendsecurityrow_632 formats one row's values into a property list, hashes it with the site key
 * and writes the result as a hidden field for that row. It also logs the values. init_web_controls
 * names each control, adds its fixed items and passes the bound variable through the control's
 * getValidValue. Both methods read sGXsfl_63_idx, so it must hold the current row index before
 * either is called.
 */
using GeneXus.Procedure;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
	public partial class pelnora172 : GXDataArea
	{
		protected void sendsecurityrow_632( )
		{
			GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// The salt holds the row index and the page name, so identical values in two rows are
			// hashed with different salts.
			forbiddenHiddens.Add("hshsalt", "hsh"+"_63_"+sGXsfl_63_idx+"PELNORA172");
			// Each number is formatted with a fixed picture, so a value such as 42 always gives
			// the same text for hashing.
			forbiddenHiddens.Add("GridSocioSequencial", context.localUtil.Format( (decimal)(AV42GridSocioSequencial), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("GridSocio", StringUtil.RTrim( context.localUtil.Format( AV41GridSocio, "@!")));
			forbiddenHiddens.Add("GridQtdCasasPrincipais", context.localUtil.Format( (decimal)(AV112GridQtdCasasPrincipais), "ZZZZZZZZZZZZZZZZZ9"));
			forbiddenHiddens.Add("GridQtdSucursais", context.localUtil.Format( (decimal)(AV113GridQtdSucursais), "ZZZZZZZZZZZZZZZZZ9"));
			forbiddenHiddens.Add("GridQtdEmpresas", context.localUtil.Format( (decimal)(AV99GridQtdEmpresas), "ZZZZZZZZZZZZZZZZZ9"));
			// The field name repeats the salt's row prefix without the page name, one hidden field
			// per row.
			GxWebStd.gx_hidden_field( context, "hsh"+"_63_"+sGXsfl_63_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("pelnora172:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		protected void init_web_controls( )
		{
			radavFildatemiass.Name = "vFILDATEMIASS";
			radavFildatemiass.WebTags = "";
			radavFildatemiass.addItem("1", "Informe por socio", 0);
			radavFildatemiass.addItem("2", "Informe detallado", 0);
			cmbavMes.Name = "vMES";
			cmbavMes.WebTags = "";
			cmbavMes.addItem("1", "Enero", 0);
			cmbavMes.addItem("2", "Febrero", 0);
			cmbavMes.addItem("3", "Marzo", 0);
			cmbavMes.addItem("4", "Abril", 0);
			cmbavMes.addItem("5", "Mayo", 0);
			cmbavMes.addItem("6", "Junio", 0);
			cmbavMes.addItem("7", "Julio", 0);
			cmbavMes.addItem("8", "Agosto", 0);
			cmbavMes.addItem("9", "Septiembre", 0);
			cmbavMes.addItem("10", "Octubre", 0);
			cmbavMes.addItem("11", "Noviembre", 0);
			cmbavMes.addItem("12", "Diciembre", 0);
			if ( cmbavMes.ItemCount > 0 )
			{
				// The month is turned into a two-digit string, checked with getValidValue, parsed
				// back with "." as the decimal separator, rounded to a short, and then published
				// with AssignAttri.
				AV52mes = (short)(Math.Round(NumberUtil.Val( cmbavMes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV52mes), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV52mes", StringUtil.LTrimStr( (decimal)(AV52mes), 2, 0));
			}
			cmbavAno.Name = "vANO";
			cmbavAno.WebTags = "";
			// No year items are added here, so this block runs only if items already exist when
			// the method is called.
			if ( cmbavAno.ItemCount > 0 )
			{
				AV6ano = (short)(Math.Round(NumberUtil.Val( cmbavAno.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV6ano), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV6ano", StringUtil.LTrimStr( (decimal)(AV6ano), 4, 0));
			}
			cmbavTipodorravia.Name = "vTIPODORRAVIA";
			cmbavTipodorravia.WebTags = "";
			// Items are listed in the order 2, 1, 3, not by value.
			cmbavTipodorravia.addItem("2", "Nube Migrate", 0);
			cmbavTipodorravia.addItem("1", "InHouse", 0);
			cmbavTipodorravia.addItem("3", "Todos", 0);
			if ( cmbavTipodorravia.ItemCount > 0 )
			{
				AV77TipoDorraVia = (short)(Math.Round(NumberUtil.Val( cmbavTipodorravia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV77TipoDorraVia), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV77TipoDorraVia", StringUtil.Str( (decimal)(AV77TipoDorraVia), 1, 0));
			}
			dynavFilsocsequencial.Name = "vFILSOCSEQUENCIAL";
			dynavFilsocsequencial.WebTags = "";
			cmbavIsusedateparams.Name = "vISUSEDATEPARAMS";
			cmbavIsusedateparams.WebTags = "";
			cmbavIsusedateparams.addItem(StringUtil.BoolToStr( true), "Sí", 0);
			cmbavIsusedateparams.addItem(StringUtil.BoolToStr( false), "No", 0);
			if ( cmbavIsusedateparams.ItemCount > 0 )
			{
				AV116isUseDateParams = StringUtil.StrToBool( cmbavIsusedateparams.getValidValue(StringUtil.BoolToStr( AV116isUseDateParams)));
				AssignAttri("", false, "AV116isUseDateParams", AV116isUseDateParams);
			}
			// The control name ends with the current row index, so each grid row has its own combo
			// name.
			GXCCtl = "vGRIDORGANIZACION_" + sGXsfl_63_idx;
			cmbavGridorganizacion.Name = GXCCtl;
			cmbavGridorganizacion.WebTags = "";
			// The empty item lets a row hold no organization value.
			cmbavGridorganizacion.addItem("", "", 0);
			cmbavGridorganizacion.addItem("S", "Casa P.", 0);
			cmbavGridorganizacion.addItem("N", "Sucursal", 0);
			if ( cmbavGridorganizacion.ItemCount > 0 )
			{
				// Unlike the other controls, this value is not published with AssignAttri.
				AV111GridOrganizacion = cmbavGridorganizacion.getValidValue(AV111GridOrganizacion);
			}
		}
	}
}
