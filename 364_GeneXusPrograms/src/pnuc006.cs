/*
 * Turns a user's session data and an object name into four access flags: consult, insert, alter
 * and delete. All four are 0 when no user is logged in. For user type "A" they are all 1.
 * Otherwise the name is uppercased and passed through pnuc021. User type "P" then gets all 1
 * unless the result is "SOLO ADMINISTRACIÓN", and that name and "ACCESO SOCIO" give all 0. In
 * every other case the user's own access list is searched first and the profile's list second. The
 * first entry whose uppercased name matches supplies the flags.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using System.Security;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Artech.Security;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.XML;
namespace GeneXus.Programs {
	public class pnuc006 : GXProcedure
	{
		public pnuc006( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The outputs are zeroed before the decision runs and copied out after it. Every path in
		/// ExecutePrivate ends in cleanup.
		/// </summary>
		public void execute( SdtVariaveisGlobais aP0_VariaveisGlobais ,
							 string aP1_pSisObjNome ,
							 out short aP2_Consultar ,
							 out short aP3_Incluir ,
							 out short aP4_Alterar ,
							 out short aP5_Excluir )
		{
			this.AV13VariaveisGlobais = aP0_VariaveisGlobais;
			this.AV8pSisObjNome = aP1_pSisObjNome;
			this.AV9Consultar = 0 ;
			this.AV10Incluir = 0 ;
			this.AV11Alterar = 0 ;
			this.AV12Excluir = 0 ;
			initialize();
			ExecutePrivate();
			aP2_Consultar=this.AV9Consultar;
			aP3_Incluir=this.AV10Incluir;
			aP4_Alterar=this.AV11Alterar;
			aP5_Excluir=this.AV12Excluir;
		}

		/// <summary>
		/// The delete flag is the return value here, and the other three flags come back through
		/// out parameters.
		/// </summary>
		public short executeUdp( SdtVariaveisGlobais aP0_VariaveisGlobais ,
								 string aP1_pSisObjNome ,
								 out short aP2_Consultar ,
								 out short aP3_Incluir ,
								 out short aP4_Alterar )
		{
			execute(aP0_VariaveisGlobais, aP1_pSisObjNome, out aP2_Consultar, out aP3_Incluir, out aP4_Alterar, out aP5_Excluir);
			return AV12Excluir ;
		}

		public void executeSubmit( SdtVariaveisGlobais aP0_VariaveisGlobais ,
								   string aP1_pSisObjNome ,
								   out short aP2_Consultar ,
								   out short aP3_Incluir ,
								   out short aP4_Alterar ,
								   out short aP5_Excluir )
		{
			this.AV13VariaveisGlobais = aP0_VariaveisGlobais;
			this.AV8pSisObjNome = aP1_pSisObjNome;
			this.AV9Consultar = 0 ;
			this.AV10Incluir = 0 ;
			this.AV11Alterar = 0 ;
			this.AV12Excluir = 0 ;
			SubmitImpl();
			aP2_Consultar=this.AV9Consultar;
			aP3_Incluir=this.AV10Incluir;
			aP4_Alterar=this.AV11Alterar;
			aP5_Excluir=this.AV12Excluir;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			AV11Alterar = 0;
			AV12Excluir = 0;
			AV10Incluir = 0;
			AV9Consultar = 0;
			// A logged-user code of 0 means no user, which takes the final else branch and returns
			// all zeros.
			if ( ! (0==AV13VariaveisGlobais.gxTpr_Usuariologado) )
			{
				// Type "A" gets full access for any object name, before the name is even
				// normalized.
				if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
				{
					AV11Alterar = 1;
					AV12Excluir = 1;
					AV10Incluir = 1;
					AV9Consultar = 1;
					cleanup();
					return  ;
				}
				else
				{
					// The name is uppercased before pnuc021, and the output of pnuc021 replaces it
					// without being uppercased again. Every comparison below uses this result.
					AV15SisObjNome = StringUtil.Upper( AV8pSisObjNome);
					GXt_char1 = AV15SisObjNome;
					new pnuc021(context ).execute(  AV15SisObjNome, out  GXt_char1) ;
					AV15SisObjNome = GXt_char1;
					// A "P" user gets full access to everything except "SOLO ADMINISTRACIÓN". For
					// that name the user falls through to the next test and gets zeros. A "P" user
					// on "ACCESO SOCIO" still gets all 1.
					if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 && StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 )
					{
						AV11Alterar = 1;
						AV12Excluir = 1;
						AV10Incluir = 1;
						AV9Consultar = 1;
						cleanup();
						return  ;
					}
					else
					{
						// For users who are neither "A" nor "P", these two names always yield
						// zeros, whatever their access lists hold.
						if ( ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") == 0 ) || ( StringUtil.StrCmp(AV15SisObjNome, "ACCESO SOCIO") == 0 ) )
						{
							cleanup();
							return  ;
						}
						else
						{
							AV17UsrCodigo = AV13VariaveisGlobais.gxTpr_Usuariologado;
							AV18PerCodigo = AV13VariaveisGlobais.gxTpr_Perfilcodigo;
							AV19EmpCodigo = AV13VariaveisGlobais.gxTpr_Codigoempresa;
							AV20EmpRuc = AV13VariaveisGlobais.gxTpr_Rucempresa;
							AV21isExiste = false;
							AV22GXV1 = 1;
							// The user's own entries are checked first. Matching uppercases only
							// the entry's name, and the first match stops the loop. The flags are
							// copied as stored, so they can be values other than 0 and 1.
							while ( AV22GXV1 <= AV13VariaveisGlobais.gxTpr_Acessosusuario.Count )
							{
								AV16VariaveisGlobais_UsrAcesso = ((SdtVariaveisGlobais_UsrAcesso)AV13VariaveisGlobais.gxTpr_Acessosusuario.Item(AV22GXV1));
								if ( StringUtil.StrCmp(StringUtil.Upper( AV16VariaveisGlobais_UsrAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
								{
									AV11Alterar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusralterar;
									AV12Excluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrexcluir;
									AV10Incluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrincluir;
									AV9Consultar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrconsultar;
									AV21isExiste = true;
									if (true) break;
								}
								AV22GXV1 = (int)(AV22GXV1+1);
							}
							// The profile's entries are read only when no user entry matched, so a
							// user entry wins even when it grants less. Example: a user entry with
							// consult 1 and the rest 0, plus a profile entry with all 1, gives
							// 1,0,0,0.
							if ( ! AV21isExiste )
							{
								AV23GXV2 = 1;
								while ( AV23GXV2 <= AV13VariaveisGlobais.gxTpr_Acessosperfil.Count )
								{
									AV14VariaveisGlobais_PerAcesso = ((SdtVariaveisGlobais_PerAcesso)AV13VariaveisGlobais.gxTpr_Acessosperfil.Item(AV23GXV2));
									if ( StringUtil.StrCmp(StringUtil.Upper( AV14VariaveisGlobais_PerAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
									{
										AV11Alterar = AV14VariaveisGlobais_PerAcesso.gxTpr_Peralterar;
										AV12Excluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perexcluir;
										AV10Incluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perincluir;
										AV9Consultar = AV14VariaveisGlobais_PerAcesso.gxTpr_Perconsultar;
										AV21isExiste = true;
										if (true) break;
									}
									AV23GXV2 = (int)(AV23GXV2+1);
								}
							}
							// When neither list has the name, the flags keep the zeros set at the
							// start.
							cleanup();
							return  ;
						}
					}
				}
			}
			else
			{
				cleanup();
				return  ;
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
			/* GeneXus formulas. */
			AV15SisObjNome = "";
			GXt_char1 = "";
			AV20EmpRuc = "";
			// Empty access items are created so that the loop variables are never null before the
			// first assignment.
			AV16VariaveisGlobais_UsrAcesso = new SdtVariaveisGlobais_UsrAcesso(context);
			AV14VariaveisGlobais_PerAcesso = new SdtVariaveisGlobais_PerAcesso(context);
		}

		private short AV9Consultar ;
		private short AV10Incluir ;
		private short AV11Alterar ;
		private short AV12Excluir ;
		private int AV22GXV1 ;
		private int AV23GXV2 ;
		private long AV17UsrCodigo ;
		private long AV18PerCodigo ;
		private long AV19EmpCodigo ;
		private string GXt_char1 ;
		private string AV20EmpRuc ;
		private bool AV21isExiste ;
		private string AV8pSisObjNome ;
		private string AV15SisObjNome ;
		private SdtVariaveisGlobais AV13VariaveisGlobais ;
		private SdtVariaveisGlobais_UsrAcesso AV16VariaveisGlobais_UsrAcesso ;
		private SdtVariaveisGlobais_PerAcesso AV14VariaveisGlobais_PerAcesso ;
		private short aP2_Consultar ;
		private short aP3_Incluir ;
		private short aP4_Alterar ;
		private short aP5_Excluir ;
	}

}
