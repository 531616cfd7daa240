/*
 * Toggles a two-value filter and restyles a fixed set of grid columns as a group. E15FX2 flips
 * AV24FilDatEmiAss between 1 and 2, copies AV74GridChaveSocio into AV49SocClaveSocio, and pushes
 * both values to the page through AssignAttri and AssignProp. S132, S122 and S112 each write one
 * CSS class into the same fourteen column class fields, so whichever of them runs last decides how
 * those cells look.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.WebSecurity;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class pelnora152 : GXDataArea, IRequiresSessionState
	{
		protected void E15FX2( )
		{
			returnInSub = false;
			// Only the value 1 becomes 2; any other value, including 0 or 2, becomes 1, so
			// repeated calls alternate 1, 2, 1.
			if ( AV24FilDatEmiAss == 1 )
			{
				AV24FilDatEmiAss = 2;
				AssignAttri("", false, "AV24FilDatEmiAss", StringUtil.Str( (decimal)(AV24FilDatEmiAss), 1, 0));
				 // The key is copied in both branches, so the selected partner follows the grid
				 // key whichever way the filter flips.
				 AV49SocClaveSocio = AV74GridChaveSocio ;
				AssignAttri("", false, "AV49SocClaveSocio", AV49SocClaveSocio);
			}
			else
			{
				AV24FilDatEmiAss = 1;
				AssignAttri("", false, "AV24FilDatEmiAss", StringUtil.Str( (decimal)(AV24FilDatEmiAss), 1, 0));
				 AV49SocClaveSocio = AV74GridChaveSocio ;
				AssignAttri("", false, "AV49SocClaveSocio", AV49SocClaveSocio);
			}
			// Str with width 1 and no decimals gives a single character, and Trim drops any
			// padding so the radio control receives a bare digit.
			radavFildatemiass.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24FilDatEmiAss), 1, 0));
			AssignProp("", false, radavFildatemiass_Internalname, "Values", radavFildatemiass.ToJavascriptSource(), true);
			// RTrim strips trailing blanks from the key before it becomes the combo's current
			// value, and ToJavascriptSource serializes the control for the client.
			cmbavSocclavesocio.CurrentValue = StringUtil.RTrim( AV49SocClaveSocio);
			AssignProp("", false, cmbavSocclavesocio_Internalname, "Values", cmbavSocclavesocio.ToJavascriptSource(), true);
		}

		protected void S132( )
		{
			returnInSub = false;
			// Estado has no Grid prefix but is restyled together with the grid columns.
			edtavGridchavesocio_Class = "statusRejeitado";
			edtavGridultimasincronizacion_Class = "statusRejeitado";
			edtavGridrut_Class = "statusRejeitado";
			edtavGridestadoruc_Class = "statusRejeitado";
			edtavGridrazaosocial_Class = "statusRejeitado";
			edtavGridsocio_Class = "statusRejeitado";
			edtavGridqntdemitidos_Class = "statusRejeitado";
			edtavGridqntdrecebidos_Class = "statusRejeitado";
			edtavGridqntdtotal_Class = "statusRejeitado";
			edtavGridqntdreportesdiarios_Class = "statusRejeitado";
			edtavEstado_Class = "statusRejeitado";
			edtavGriddatosintegros_Class = "statusRejeitado";
			edtavGridnomsucursal_Class = "statusRejeitado";
			edtavGridtipodorravia_Class = "statusRejeitado";
		}

		protected void S122( )
		{
			returnInSub = false;
			edtavGridchavesocio_Class = "statusInativo";
			edtavGridultimasincronizacion_Class = "statusInativo";
			edtavGridrut_Class = "statusInativo";
			edtavGridestadoruc_Class = "statusInativo";
			edtavGridrazaosocial_Class = "statusInativo";
			edtavGridsocio_Class = "statusInativo";
			edtavGridqntdemitidos_Class = "statusInativo";
			edtavGridqntdrecebidos_Class = "statusInativo";
			edtavGridqntdtotal_Class = "statusInativo";
			edtavGridqntdreportesdiarios_Class = "statusInativo";
			edtavEstado_Class = "statusInativo";
			edtavGriddatosintegros_Class = "statusInativo";
			edtavGridnomsucursal_Class = "statusInativo";
			edtavGridtipodorravia_Class = "statusInativo";
		}

		protected void S112( )
		{
			returnInSub = false;
			// Empty strings clear any class left by S132 or S122.
			edtavGridchavesocio_Class = "";
			edtavGridultimasincronizacion_Class = "";
			edtavGridrut_Class = "";
			edtavGridestadoruc_Class = "";
			edtavGridrazaosocial_Class = "";
			edtavGridsocio_Class = "";
			edtavGridqntdemitidos_Class = "";
			edtavGridqntdrecebidos_Class = "";
			edtavGridqntdtotal_Class = "";
			edtavGridqntdreportesdiarios_Class = "";
			edtavEstado_Class = "";
			edtavGriddatosintegros_Class = "";
			edtavGridnomsucursal_Class = "";
			edtavGridtipodorravia_Class = "";
		}
	}

}
