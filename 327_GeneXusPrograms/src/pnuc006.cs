/*
 * Works out the four access flags (consult, insert, alter, delete) that the logged user has on one
 * system object, as 0 or 1 values drawn from VariaveisGlobais. The rules are tried in a fixed
 * order and the first that applies decides. No logged user gives all 0 and user type "A" gives all
 * 1. Otherwise the object name is upper-cased and passed through pnuc021 before the remaining
 * checks. The per-user access list is searched before the per-profile list, so a user entry for
 * the object overrides a profile entry.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc006 : GXProcedure
	{
		private short AV9Consultar ;
		private short AV10Incluir ;
		private short AV11Alterar ;
		private short AV12Excluir ;
		private int AV22GXV1 ;
		private int AV23GXV2 ;
		private long AV17UsrCodigo ;
		private long AV18PerCodigo ;
		private long AV19EmpCodigo ;
		private String GXt_char1 ;
		private String AV20EmpRuc ;
		private bool AV21isExiste ;
		private String AV8pSisObjNome ;
		private String AV15SisObjNome ;
		private short aP2_Consultar ;
		private short aP3_Incluir ;
		private short aP4_Alterar ;
		private short aP5_Excluir ;
		private SdtVariaveisGlobais AV13VariaveisGlobais ;
		private SdtVariaveisGlobais_UsrAcesso AV16VariaveisGlobais_UsrAcesso ;
		private SdtVariaveisGlobais_PerAcesso AV14VariaveisGlobais_PerAcesso ;

		public pnuc006( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtVariaveisGlobais aP0_VariaveisGlobais ,
							 String aP1_pSisObjNome ,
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
		/// Same call as execute, except that the delete flag comes back as the return value instead
		/// of an out argument.
		/// </summary>
		public short executeUdp( SdtVariaveisGlobais aP0_VariaveisGlobais ,
								 String aP1_pSisObjNome ,
								 out short aP2_Consultar ,
								 out short aP3_Incluir ,
								 out short aP4_Alterar )
		{
			execute(aP0_VariaveisGlobais, aP1_pSisObjNome, out aP2_Consultar, out aP3_Incluir, out aP4_Alterar, out aP5_Excluir);
			return AV12Excluir ;
		}

		public void executeSubmit( SdtVariaveisGlobais aP0_VariaveisGlobais ,
								   String aP1_pSisObjNome ,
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
			// Reset here so that every branch that returns without setting them yields 0 for all
			// four flags.
			AV11Alterar = 0;
			AV12Excluir = 0;
			AV10Incluir = 0;
			AV9Consultar = 0;
			// A Usuariologado of 0 means no logged user, and all flags stay 0.
			if ( (0==AV13VariaveisGlobais.gxTpr_Usuariologado) )
			{
				cleanup();
			}
			else
			{
				if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
				{
					AV11Alterar = 1;
					AV12Excluir = 1;
					AV10Incluir = 1;
					AV9Consultar = 1;
					cleanup();
				}
				else
				{
					AV15SisObjNome = StringUtil.Upper( AV8pSisObjNome);
					GXt_char1 = AV15SisObjNome;
					// The upper-cased name is both the input and the prior value of the out
					// buffer. Whatever pnuc021 returns replaces AV15SisObjNome for every
					// comparison below.
					new pnuc021(context ).execute( AV15SisObjNome, out  GXt_char1) ;
					AV15SisObjNome = GXt_char1;
					// Type "P" gets all four rights on any object except the one named "SOLO
					// ADMINISTRACIÓN".
					if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 && StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 )
					{
						AV11Alterar = 1;
						AV12Excluir = 1;
						AV10Incluir = 1;
						AV9Consultar = 1;
						cleanup();
					}
					else
					{
						// Reached by a user whose type is neither "A" nor "P", or by type "P" on
						// "SOLO ADMINISTRACIÓN". These two object names keep all flags at 0 for
						// such users.
						if ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") == 0 || StringUtil.StrCmp(AV15SisObjNome, "ACCESO SOCIO") == 0 )
						{
							cleanup();
						}
						else
						{
							AV17UsrCodigo = AV13VariaveisGlobais.gxTpr_Usuariologado;
							AV18PerCodigo = AV13VariaveisGlobais.gxTpr_Perfilcodigo;
							AV19EmpCodigo = AV13VariaveisGlobais.gxTpr_Codigoempresa;
							AV20EmpRuc = AV13VariaveisGlobais.gxTpr_Rucempresa;
							AV21isExiste = false;
							AV22GXV1 = 1;
							// Linear search from index 1 to Count. Each stored name is upper-cased
							// before comparing, so letter case in the list does not matter, and
							// the first match ends the loop.
							while ( AV22GXV1 <= AV13VariaveisGlobais.gxTpr_Acessosusuario.Count )
							{
								AV16VariaveisGlobais_UsrAcesso = ((SdtVariaveisGlobais_UsrAcesso)AV13VariaveisGlobais.gxTpr_Acessosusuario.Item(AV22GXV1));
								// Example: a normalized name "CLIENTES" and a user entry named
								// "Clientes" with consult 1, insert 1, alter 0 and delete 0 yield
								// exactly those flags, and the profile list is never read.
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
							// The profile list is searched the same way only when no user entry
							// matched. If neither list matches, all four flags remain 0.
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
							cleanup();
						}
					}
				}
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
			AV15SisObjNome = "";
			GXt_char1 = "";
			AV20EmpRuc = "";
			AV16VariaveisGlobais_UsrAcesso = new SdtVariaveisGlobais_UsrAcesso(context);
			AV14VariaveisGlobais_PerAcesso = new SdtVariaveisGlobais_PerAcesso(context);
		}

	}

}
