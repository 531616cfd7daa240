/*
 * Holds a filter-flag toggle and three routines that set the CSS class of the same fourteen grid
 * column edit controls. E15FX2 flips a date-emission-signature filter flag and copies the current
 * grid row's partner key into AV49SocClaveSocio, sending both values to the client. S132 applies
 * the "statusRejeitado" class, S122 applies "statusInativo", and S112 clears the classes back to
 * empty.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Http;
using GeneXus.Utils;


namespace GeneXus.Programs
{
	public partial class pelnora152 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Any flag value other than 1 becomes 1, so 1 becomes 2, 2 becomes 1, and 0 becomes 1.
		/// Both branches copy the grid key the same way.
		/// </summary>
		protected void E15FX2( )
		{
			/* 'Sinalizador Data Emissão Assinatura' Routine */
			if ( AV24FilDatEmiAss == 1 )
			{
				AV24FilDatEmiAss = 2;
				// Str with length 1 and 0 decimals sends the flag as a one-character string, for
				// example 2 becomes "2". A value of 10 or more would not fit that width.
				AssignAttri("", false, "AV24FilDatEmiAss", StringUtil.Str( (decimal)(AV24FilDatEmiAss), 1, 0));
				AV49SocClaveSocio = AV74GridChaveSocio;
				AssignAttri("", false, "AV49SocClaveSocio", AV49SocClaveSocio);
			}
			else
			{
				AV24FilDatEmiAss = 1;
				AssignAttri("", false, "AV24FilDatEmiAss", StringUtil.Str( (decimal)(AV24FilDatEmiAss), 1, 0));
				AV49SocClaveSocio = AV74GridChaveSocio;
				AssignAttri("", false, "AV49SocClaveSocio", AV49SocClaveSocio);
			}
		}

		/// <summary>
		/// S132, S122 and S112 each set the same fourteen class fields. A column added to one
		/// routine must be added to the other two, or its style would not change with the rest of
		/// the row.
		/// </summary>
		protected void S132( )
		{
			/* 'COLOR REJEITADO' Routine */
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
			/* 'COLOR INATIVO' Routine */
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

		/// <summary>
		/// Empty strings remove whichever status class S132 or S122 last set.
		/// </summary>
		protected void S112( )
		{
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
