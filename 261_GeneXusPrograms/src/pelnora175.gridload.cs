/*
 * Loads the grid from the partner collection after the S163 routine runs, which can end the load
 * early through returnInSub. Each entry with a positive sequence number whose company name is
 * blank gets its name and key from a database cursor, then its values are copied to the grid
 * variables and sent as one row. After the loop, the collection is returned in the Ajax response.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Web.Security;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class pelnora175 : GXDataArea, IRequiresSessionState
	{
		private void E18HO3( )
		{
			/* Load Routine */
			returnInSub = false;
			S163( ) ;
			if (returnInSub) return;
			AV45GXV1 = 1;
			while ( AV45GXV1 <= AV9CollectionParceiroSocio.Count )
			{
				AV32SDTParceiroSocio = ((SdtSDTParceiroSocio)AV9CollectionParceiroSocio.Item(AV45GXV1));
				// Entries with a sequence of zero or less are skipped and add no row.
				if ( AV32SDTParceiroSocio.gxTpr_Socsequencial > 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32SDTParceiroSocio.gxTpr_Socrazaosocial)) )
					{
						/* Using cursor H00HO9 */
						pr_default.execute(7, new Object[] {AV32SDTParceiroSocio.gxTpr_Socsequencial});
						while ( (pr_default.getStatus(7) != 101) )
						{
							A1574SocSequencial = H00HO9_A1574SocSequencial[0];
							A1577SocRazaoSocial = H00HO9_A1577SocRazaoSocial[0];
							A1575SocClaveSocio = H00HO9_A1575SocClaveSocio[0];
							AV32SDTParceiroSocio.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
							AV32SDTParceiroSocio.gxTpr_Socclavesocio = A1575SocClaveSocio;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
							// The break keeps only the first record the cursor returns for this
							// sequence.
							break;
						}
						pr_default.close(7);
					}
					AV19gridSocSequencial = AV32SDTParceiroSocio.gxTpr_Socsequencial;
					AV18gridSocRazaoSocial = AV32SDTParceiroSocio.gxTpr_Socrazaosocial;
					AV12gridExcluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
					if ( wbStart != -1 )
					{
						wbStart = 259;
					}
					sendrow_2593( ) ;
				}
				AV45GXV1 = (int)(AV45GXV1+1);
			}
			// Sends the collection back with the names and keys filled in by the lookups.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTParceiroSocio", AV32SDTParceiroSocio);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9CollectionParceiroSocio", AV9CollectionParceiroSocio);
		}

	}
}
