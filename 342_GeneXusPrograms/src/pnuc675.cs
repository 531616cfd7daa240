/*
 * Works out the fiscal label, and the exoneration norm that goes with it, to print on an
 * electronic receipt (CFE). It uses the CAE special flags, the company's exoneration data and a
 * print format code. With the special flag set to "S", the special type 1 to 4 chooses the label,
 * and format 4 chooses a bilingual Spanish/English wording. Only type 1 also fills the norm,
 * through gxep_get. Without the special flag, an exonerated company that has a norm gets the
 * exonerated label and its own norm. Both outputs start empty on each run, and they stay empty
 * when no rule matches.
 */
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public class pnuc675 : GXProcedure
	{
		public pnuc675( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc675( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_CAESeq ,
                             string aP1_CAEEspecial ,
                             short aP2_CAETipoCAEEspecial ,
                             string aP3_CFEEmpContriExonerado ,
                             string aP4_CFEEmpNormaExoneracion ,
                             short aP5_CFEImpFormato ,
                             string aP6_inCAENormaExoneracion ,
                             out string aP7_label ,
                             out string aP8_CAENormaExoneracion )
		{
			this.AV12CAESeq = aP0_CAESeq;
			this.AV8CAEEspecial = aP1_CAEEspecial;
			this.AV9CAETipoCAEEspecial = aP2_CAETipoCAEEspecial;
			this.AV14CFEEmpContriExonerado = aP3_CFEEmpContriExonerado;
			this.AV13CFEEmpNormaExoneracion = aP4_CFEEmpNormaExoneracion;
			this.AV15CFEImpFormato = aP5_CFEImpFormato;
			this.AV16inCAENormaExoneracion = aP6_inCAENormaExoneracion;
			this.AV10label = "" ;
			this.AV11CAENormaExoneracion = "" ;
			initialize();
			ExecutePrivate();
			aP7_label=this.AV10label;
			aP8_CAENormaExoneracion=this.AV11CAENormaExoneracion;
		}

		public string executeUdp( long aP0_CAESeq ,
                                  string aP1_CAEEspecial ,
                                  short aP2_CAETipoCAEEspecial ,
                                  string aP3_CFEEmpContriExonerado ,
                                  string aP4_CFEEmpNormaExoneracion ,
                                  short aP5_CFEImpFormato ,
                                  string aP6_inCAENormaExoneracion ,
                                  out string aP7_label )
		{
			// This form returns the norm and exposes the label as an out parameter; the norm's out
			// argument goes into a field.
			execute(aP0_CAESeq, aP1_CAEEspecial, aP2_CAETipoCAEEspecial, aP3_CFEEmpContriExonerado, aP4_CFEEmpNormaExoneracion, aP5_CFEImpFormato, aP6_inCAENormaExoneracion, out aP7_label, out aP8_CAENormaExoneracion);
			return AV11CAENormaExoneracion ;
		}

		public void executeSubmit( long aP0_CAESeq ,
                                   string aP1_CAEEspecial ,
                                   short aP2_CAETipoCAEEspecial ,
                                   string aP3_CFEEmpContriExonerado ,
                                   string aP4_CFEEmpNormaExoneracion ,
                                   short aP5_CFEImpFormato ,
                                   string aP6_inCAENormaExoneracion ,
                                   out string aP7_label ,
                                   out string aP8_CAENormaExoneracion )
		{
			this.AV12CAESeq = aP0_CAESeq;
			this.AV8CAEEspecial = aP1_CAEEspecial;
			this.AV9CAETipoCAEEspecial = aP2_CAETipoCAEEspecial;
			this.AV14CFEEmpContriExonerado = aP3_CFEEmpContriExonerado;
			this.AV13CFEEmpNormaExoneracion = aP4_CFEEmpNormaExoneracion;
			this.AV15CFEImpFormato = aP5_CFEImpFormato;
			this.AV16inCAENormaExoneracion = aP6_inCAENormaExoneracion;
			this.AV10label = "" ;
			this.AV11CAENormaExoneracion = "" ;
			SubmitImpl();
			aP7_label=this.AV10label;
			aP8_CAENormaExoneracion=this.AV11CAENormaExoneracion;
		}

		protected override void ExecutePrivate( )
		{
			// Both outputs are cleared first, so a special type outside 1 to 4, or a company that
			// does not qualify, returns two empty strings.
			AV10label = "";
			AV11CAENormaExoneracion = "";
			if ( StringUtil.StrCmp(AV8CAEEspecial, "S") == 0 )
			{
				// Type 1 is the only case that sets the norm. Types 2, 3 and 4 set just the label
				// and leave the norm empty.
				if ( AV9CAETipoCAEEspecial == 1 )
				{
					gxep_get();
					// gxep_get clears returnInSub when it starts, and this check lets the routine
					// end the procedure early through cleanup.
					if (returnInSub)
					{
						cleanup();
						return;
					}
					// Format 4 adds an English translation after a slash, as in CONTRIBUYENTE
					// EXONERADO/Taxpayer Exon.; every other format prints only the Spanish text.
					if ( AV15CFEImpFormato == 4 )
					{
						AV10label = "CONTRIBUYENTE EXONERADO/Taxpayer Exon.";
					}
					else
					{
						AV10label = "CONTRIBUYENTE EXONERADO";
					}
				}
				else if ( AV9CAETipoCAEEspecial == 2 )
				{
					if ( AV15CFEImpFormato == 4 )
					{
						AV10label = "Contribuyente IVA MINIMO/Minimum VAT Taxpayer";
					}
					else
					{
						AV10label = "Contribuyente IVA MINIMO";
					}
				}
				else if ( AV9CAETipoCAEEspecial == 3 )
				{
					if ( AV15CFEImpFormato == 4 )
					{
						AV10label = "MONOTRIBUTO/MONOTRIBUTE";
					}
					else
					{
						AV10label = "MONOTRIBUTO";
					}
				}
				else if ( AV9CAETipoCAEEspecial == 4 )
				{
					if ( AV15CFEImpFormato == 4 )
					{
						AV10label = "MONOTRIBUTO SOCIAL MIDES/SOCIAL MONOTRIBUTE MIDES";
					}
					else
					{
						AV10label = "MONOTRIBUTO SOCIAL MIDES";
					}
				}
			}
			else
			{
				// Both conditions are required: an exonerated company with a blank norm gets no
				// label.
				if ( StringUtil.StrCmp(AV14CFEEmpContriExonerado, "S") == 0 && ( StringUtil.Len( StringUtil.RTrim( AV13CFEEmpNormaExoneracion)) > 0 ) )
				{
					AV10label = "CONTRIBUYENTE EXONERADO";
					AV11CAENormaExoneracion = AV13CFEEmpNormaExoneracion;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Picks the norm for special type 1. The caller's norm wins when it is not blank;
		/// otherwise the company's norm is used. For example, an input norm of N1 gives N1, and a
		/// blank input with a company norm of N2 gives N2.
		/// </summary>
		protected void gxep_get( )
		{
			returnInSub = false;
			if ( StringUtil.Len( StringUtil.RTrim( AV16inCAENormaExoneracion)) > 0 )
			{
				AV11CAENormaExoneracion = AV16inCAENormaExoneracion;
			}
			// AV11CAENormaExoneracion was cleared in ExecutePrivate, so this test is true exactly
			// when the input norm was blank. The result can still be empty if the company norm is
			// blank too.
			if ( StringUtil.Len( StringUtil.RTrim( AV11CAENormaExoneracion)) == 0 )
			{
				AV11CAENormaExoneracion = AV13CFEEmpNormaExoneracion;
			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			AV10label = "" ;
			AV11CAENormaExoneracion = "" ;
		}

		private short AV9CAETipoCAEEspecial ;
		private short AV15CFEImpFormato ;
		private long AV12CAESeq ;
		private string AV8CAEEspecial ;
		private string AV14CFEEmpContriExonerado ;
		private string AV13CFEEmpNormaExoneracion ;
		private string AV16inCAENormaExoneracion ;
		private string AV10label ;
		private string AV11CAENormaExoneracion ;
		private bool returnInSub ;
		private string aP7_label ;
		private string aP8_CAENormaExoneracion ;
	}

}
