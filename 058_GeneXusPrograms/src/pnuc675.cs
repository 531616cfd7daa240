/*
 * Works out the fiscal label printed for a CAE and the exemption norm that goes with it.
 * ExecutePrivate starts both outputs empty. When the CAE is special, the special type picks the
 * label, and print format 4 gets a Spanish/English bilingual version; only type 1 also fills the
 * norm, through S111. When the CAE is not special, the company's exempt flag and norm decide both
 * outputs. executeUdp returns the norm and passes the label through its out argument.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pnuc675 : GXProcedure
	{
		public pnuc675( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc675( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Both outputs are cleared before the run, so a case that matches no branch returns two
		/// empty strings.
		/// </summary>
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

		protected override void ExecutePrivate()
		{
			/* GeneXus formulas */
			AV10label = "";
			AV11CAENormaExoneracion = "";
			// Only the value "S" counts as special. Any other CAEEspecial, including empty, takes
			// the company branch below.
			if ( StringUtil.StrCmp(AV8CAEEspecial, "S") == 0 )
			{
				// Type 1 is the only special type that sets a norm. Types 2 to 4 set just a label,
				// and any other type leaves both outputs empty.
				if ( AV9CAETipoCAEEspecial == 1 )
				{
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// Format 4 appends an English translation after a slash. Every other format
					// gets the Spanish text alone.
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
				// Both conditions are needed. An exempt flag of "S" with a norm such as "  "
				// produces no label and no norm; with a non-blank norm, the company norm is copied
				// unchanged.
				if ( StringUtil.StrCmp(AV14CFEEmpContriExonerado, "S") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13CFEEmpNormaExoneracion)) )
				{
					AV10label = "CONTRIBUYENTE EXONERADO";
					AV11CAENormaExoneracion = AV13CFEEmpNormaExoneracion;
				}
			}
			cleanup();
		}

		/// <summary>
		/// A non-blank norm passed in from the document wins; otherwise the company norm is used.
		/// ExecutePrivate has already emptied the norm, so the second test is true exactly when the
		/// input norm was blank after trimming. For example, "  " falls through to the company
		/// value, which may itself be blank.
		/// </summary>
		protected void S111( )
		{
			/* 'DEFINE NORMA EXONERACION COM NORMA DO DOCUMENTO (CAE) OU COM NORMA DA EMPRESA' Routine */
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16inCAENormaExoneracion)) )
			{
				AV11CAENormaExoneracion = AV16inCAENormaExoneracion;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11CAENormaExoneracion)) )
			{
				AV11CAENormaExoneracion = AV13CFEEmpNormaExoneracion;
			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10label = "";
			AV11CAENormaExoneracion = "";
			/* GeneXus formulas. */
		}

		private short AV9CAETipoCAEEspecial ;
		private short AV15CFEImpFormato ;
		private long AV12CAESeq ;
		private bool returnInSub ;
		private string AV8CAEEspecial ;
		private string AV14CFEEmpContriExonerado ;
		private string AV13CFEEmpNormaExoneracion ;
		private string AV16inCAENormaExoneracion ;
		private string AV10label ;
		private string AV11CAENormaExoneracion ;
		private string aP7_label ;
		private string aP8_CAENormaExoneracion ;
	}

}
