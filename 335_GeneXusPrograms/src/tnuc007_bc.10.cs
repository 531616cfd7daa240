/*
 * Maps a company record and its child rows between the SdtTNUC007 business component held in
 * bcTNUC007 and this class's own fields, and runs load, save, insert, update and check operations
 * on it without a user interface. Fields prefixed A hold current values, Z the snapshot compared
 * against them, O loaded header values and n null flags; the VarsToRow and RowToVars methods copy
 * these between the fields and the SDT and its Produtos and Historico items. The public entry
 * points share one pattern: park the caller's message list in BackMsgLst, route messages to
 * LclMsgLst, load fields from bcTNUC007 with RowToVars7, do the work, write back with VarsToRow7,
 * then restore the caller's list. Loading fills the header and then rebuilds the Codigossucursal,
 * Meiospagamento and Produtos collections, with a nested Historico scan for each product. Gx_mode,
 * AnyError and the RcdFound counters are shared state that each step reads and sets, so the order
 * of calls matters.
 */
using System;
using System.Web;
using GeneXus.Http.Client;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class tnuc007_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Copies the current product row into the SDT item: mode, current A values, Z snapshots,
		/// null flags and the nIsMod_24 modified marker, so the item carries enough to be compared
		/// and saved later.
		/// </summary>
		public void VarsToRow24( SdtTNUC007_Produtos obj24 )
		{
			obj24.gxTpr_Mode = Gx_mode;
			obj24.gxTpr_Empchvcript = A170EmpChvCript;
			obj24.gxTpr_Empchvlicenca = A455EmpChvLicenca;
			obj24.gxTpr_Empdadrelevantes = A171EmpDadRelevantes;
			obj24.gxTpr_Emplic = A172EmpLic;
			obj24.gxTpr_Empambiente = A451EmpAmbiente;
			obj24.gxTpr_Empchaveparceiro = A508EmpChaveParceiro;
			obj24.gxTpr_Empstatuslicenca = A1435EmpStatusLicenca;
			obj24.gxTpr_Empdatsollicenca = A1549EmpDatSolLicenca;
			obj24.gxTpr_Empdatativacaolic = A2111EmpDatAtivacaoLic;
			obj24.gxTpr_Empdatinativacaolic = A2112EmpDatInativacaoLic;
			obj24.gxTpr_Emplicmigradainhouse = A2156EmpLicMigradaInHouse;
			obj24.gxTpr_Empmodcomercial = A1580EmpModComercial;
			obj24.gxTpr_Empwlativo = A1438EmpWLAtivo;
			obj24.gxTpr_Procodigo = A169ProCodigo;
			obj24.gxTpr_Procodigo_Z = Z169ProCodigo;
			obj24.gxTpr_Empchvcript_Z = Z170EmpChvCript;
			obj24.gxTpr_Empchvlicenca_Z = Z455EmpChvLicenca;
			obj24.gxTpr_Empdadrelevantes_Z = Z171EmpDadRelevantes;
			obj24.gxTpr_Emplic_Z = Z172EmpLic;
			obj24.gxTpr_Empambiente_Z = Z451EmpAmbiente;
			obj24.gxTpr_Empchaveparceiro_Z = Z508EmpChaveParceiro;
			obj24.gxTpr_Empstatuslicenca_Z = Z1435EmpStatusLicenca;
			obj24.gxTpr_Empwlativo_Z = Z1438EmpWLAtivo;
			obj24.gxTpr_Empdatsollicenca_Z = Z1549EmpDatSolLicenca;
			obj24.gxTpr_Empmodcomercial_Z = Z1580EmpModComercial;
			obj24.gxTpr_Empdatativacaolic_Z = Z2111EmpDatAtivacaoLic;
			obj24.gxTpr_Empdatinativacaolic_Z = Z2112EmpDatInativacaoLic;
			obj24.gxTpr_Emplicmigradainhouse_Z = Z2156EmpLicMigradaInHouse;
			// Each null flag is a bool here but a short in the SDT, so Convert.ToInt16 maps true
			// to 1 and false to 0.
			obj24.gxTpr_Empchvlicenca_N = (short)(Convert.ToInt16(n455EmpChvLicenca));
			obj24.gxTpr_Empwlativo_N = (short)(Convert.ToInt16(n1438EmpWLAtivo));
			obj24.gxTpr_Empdatsollicenca_N = (short)(Convert.ToInt16(n1549EmpDatSolLicenca));
			obj24.gxTpr_Empmodcomercial_N = (short)(Convert.ToInt16(n1580EmpModComercial));
			obj24.gxTpr_Empdatativacaolic_N = (short)(Convert.ToInt16(n2111EmpDatAtivacaoLic));
			obj24.gxTpr_Empdatinativacaolic_N = (short)(Convert.ToInt16(n2112EmpDatInativacaoLic));
			obj24.gxTpr_Modified = nIsMod_24;
			return  ;
		}

		/// <summary>
		/// Writes only the row key A169ProCodigo, leaving every other property of the item as it
		/// was.
		/// </summary>
		public void KeyVarsToRow24( SdtTNUC007_Produtos obj24 )
		{
			obj24.gxTpr_Procodigo = A169ProCodigo;
			return  ;
		}

		/// <summary>
		/// Reverse of VarsToRow24: fills the product fields, Z snapshots and null flags from the
		/// SDT item.
		/// </summary>
		public void RowToVars24( SdtTNUC007_Produtos obj24 ,
								 int forceLoad )
		{
			Gx_mode = obj24.gxTpr_Mode;
			A170EmpChvCript = obj24.gxTpr_Empchvcript;
			A455EmpChvLicenca = obj24.gxTpr_Empchvlicenca;
			// Each null flag is reset to false after its value is taken, but the block of _N
			// conversions below overwrites it, so the final flag always comes from the SDT.
			n455EmpChvLicenca = false;
			A171EmpDadRelevantes = obj24.gxTpr_Empdadrelevantes;
			A172EmpLic = obj24.gxTpr_Emplic;
			A451EmpAmbiente = obj24.gxTpr_Empambiente;
			A508EmpChaveParceiro = obj24.gxTpr_Empchaveparceiro;
			A1435EmpStatusLicenca = obj24.gxTpr_Empstatuslicenca;
			A1549EmpDatSolLicenca = obj24.gxTpr_Empdatsollicenca;
			n1549EmpDatSolLicenca = false;
			A2111EmpDatAtivacaoLic = obj24.gxTpr_Empdatativacaolic;
			n2111EmpDatAtivacaoLic = false;
			A2112EmpDatInativacaoLic = obj24.gxTpr_Empdatinativacaolic;
			n2112EmpDatInativacaoLic = false;
			A2156EmpLicMigradaInHouse = obj24.gxTpr_Emplicmigradainhouse;
			A1580EmpModComercial = obj24.gxTpr_Empmodcomercial;
			n1580EmpModComercial = false;
			A1438EmpWLAtivo = obj24.gxTpr_Empwlativo;
			n1438EmpWLAtivo = false;
			A169ProCodigo = obj24.gxTpr_Procodigo;
			Z169ProCodigo = obj24.gxTpr_Procodigo_Z;
			Z170EmpChvCript = obj24.gxTpr_Empchvcript_Z;
			Z455EmpChvLicenca = obj24.gxTpr_Empchvlicenca_Z;
			Z171EmpDadRelevantes = obj24.gxTpr_Empdadrelevantes_Z;
			Z172EmpLic = obj24.gxTpr_Emplic_Z;
			Z451EmpAmbiente = obj24.gxTpr_Empambiente_Z;
			Z508EmpChaveParceiro = obj24.gxTpr_Empchaveparceiro_Z;
			Z1435EmpStatusLicenca = obj24.gxTpr_Empstatuslicenca_Z;
			Z1438EmpWLAtivo = obj24.gxTpr_Empwlativo_Z;
			Z1549EmpDatSolLicenca = obj24.gxTpr_Empdatsollicenca_Z;
			Z1580EmpModComercial = obj24.gxTpr_Empmodcomercial_Z;
			Z2111EmpDatAtivacaoLic = obj24.gxTpr_Empdatativacaolic_Z;
			Z2112EmpDatInativacaoLic = obj24.gxTpr_Empdatinativacaolic_Z;
			Z2156EmpLicMigradaInHouse = obj24.gxTpr_Emplicmigradainhouse_Z;
			// Convert.ToBoolean on the short _N values gives false for 0 and true for any nonzero
			// value, e.g. 1 becomes true.
			n455EmpChvLicenca = (bool)(Convert.ToBoolean(obj24.gxTpr_Empchvlicenca_N));
			n1438EmpWLAtivo = (bool)(Convert.ToBoolean(obj24.gxTpr_Empwlativo_N));
			n1549EmpDatSolLicenca = (bool)(Convert.ToBoolean(obj24.gxTpr_Empdatsollicenca_N));
			n1580EmpModComercial = (bool)(Convert.ToBoolean(obj24.gxTpr_Empmodcomercial_N));
			n2111EmpDatAtivacaoLic = (bool)(Convert.ToBoolean(obj24.gxTpr_Empdatativacaolic_N));
			n2112EmpDatInativacaoLic = (bool)(Convert.ToBoolean(obj24.gxTpr_Empdatinativacaolic_N));
			nIsMod_24 = obj24.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Same mapping for a history row, keyed by A1658EmpHistSeq; EmpHistUsrCodigo is the only
		/// field here with a null flag.
		/// </summary>
		public void VarsToRow210( SdtTNUC007_Produtos_Historico obj210 )
		{
			obj210.gxTpr_Mode = Gx_mode;
			obj210.gxTpr_Emphistusrcodigo = A1659EmpHistUsrCodigo;
			obj210.gxTpr_Emphistacao = A1661EmpHistAcao;
			obj210.gxTpr_Emphistdatahora = A1662EmpHistDataHora;
			obj210.gxTpr_Emphistchaveparceiro = A1663EmpHistChaveParceiro;
			obj210.gxTpr_Emphistmodcomercial = A1664EmpHistModComercial;
			obj210.gxTpr_Emphistambiente = A1666EmpHistAmbiente;
			obj210.gxTpr_Emphiststatuslicenca = A1667EmpHistStatusLicenca;
			obj210.gxTpr_Emphistsucstatus = A1665EmpHistSucStatus;
			obj210.gxTpr_Emphistseq = A1658EmpHistSeq;
			obj210.gxTpr_Emphistseq_Z = Z1658EmpHistSeq;
			obj210.gxTpr_Emphistusrcodigo_Z = Z1659EmpHistUsrCodigo;
			obj210.gxTpr_Emphistacao_Z = Z1661EmpHistAcao;
			obj210.gxTpr_Emphistdatahora_Z = Z1662EmpHistDataHora;
			obj210.gxTpr_Emphistchaveparceiro_Z = Z1663EmpHistChaveParceiro;
			obj210.gxTpr_Emphistmodcomercial_Z = Z1664EmpHistModComercial;
			obj210.gxTpr_Emphistsucstatus_Z = Z1665EmpHistSucStatus;
			obj210.gxTpr_Emphistambiente_Z = Z1666EmpHistAmbiente;
			obj210.gxTpr_Emphiststatuslicenca_Z = Z1667EmpHistStatusLicenca;
			obj210.gxTpr_Emphistusrcodigo_N = (short)(Convert.ToInt16(n1659EmpHistUsrCodigo));
			obj210.gxTpr_Modified = nIsMod_210;
			return  ;
		}

		/// <summary>
		/// Writes only the history key A1658EmpHistSeq into the item.
		/// </summary>
		public void KeyVarsToRow210( SdtTNUC007_Produtos_Historico obj210 )
		{
			obj210.gxTpr_Emphistseq = A1658EmpHistSeq;
			return  ;
		}

		/// <summary>
		/// Fills the history fields from the SDT item; n1659EmpHistUsrCodigo is reset and then
		/// replaced from the _N property at the end.
		/// </summary>
		public void RowToVars210( SdtTNUC007_Produtos_Historico obj210 ,
								  int forceLoad )
		{
			Gx_mode = obj210.gxTpr_Mode;
			A1659EmpHistUsrCodigo = obj210.gxTpr_Emphistusrcodigo;
			n1659EmpHistUsrCodigo = false;
			A1661EmpHistAcao = obj210.gxTpr_Emphistacao;
			A1662EmpHistDataHora = obj210.gxTpr_Emphistdatahora;
			A1663EmpHistChaveParceiro = obj210.gxTpr_Emphistchaveparceiro;
			A1664EmpHistModComercial = obj210.gxTpr_Emphistmodcomercial;
			A1666EmpHistAmbiente = obj210.gxTpr_Emphistambiente;
			A1667EmpHistStatusLicenca = obj210.gxTpr_Emphiststatuslicenca;
			A1665EmpHistSucStatus = obj210.gxTpr_Emphistsucstatus;
			A1658EmpHistSeq = obj210.gxTpr_Emphistseq;
			Z1658EmpHistSeq = obj210.gxTpr_Emphistseq_Z;
			Z1659EmpHistUsrCodigo = obj210.gxTpr_Emphistusrcodigo_Z;
			Z1661EmpHistAcao = obj210.gxTpr_Emphistacao_Z;
			Z1662EmpHistDataHora = obj210.gxTpr_Emphistdatahora_Z;
			Z1663EmpHistChaveParceiro = obj210.gxTpr_Emphistchaveparceiro_Z;
			Z1664EmpHistModComercial = obj210.gxTpr_Emphistmodcomercial_Z;
			Z1665EmpHistSucStatus = obj210.gxTpr_Emphistsucstatus_Z;
			Z1666EmpHistAmbiente = obj210.gxTpr_Emphistambiente_Z;
			Z1667EmpHistStatusLicenca = obj210.gxTpr_Emphiststatuslicenca_Z;
			n1659EmpHistUsrCodigo = (bool)(Convert.ToBoolean(obj210.gxTpr_Emphistusrcodigo_N));
			nIsMod_210 = obj210.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Loads the record whose EmpCodigo is taken from obj[0] as a long and rebuilds bcTNUC007
		/// with all its child collections.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			// Messages raised during the load go to LclMsgLst; the caller's list is put back in
			// context at the end.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1EmpCodigo = (long)getParm(obj,0);
			n1EmpCodigo = false;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey077( ) ;
			ScanKeyStart077( ) ;
			// RcdFound7 still 0 after the header scan means no row matched, so the component is
			// left in insert mode.
			if ( RcdFound7 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				// Matching Z1EmpCodigo to the loaded key stops SaveImpl and Check from treating a
				// later save as a key change; the O fields keep the loaded header values.
				Z1EmpCodigo = A1EmpCodigo;
				O2EmpNomComercial = A2EmpNomComercial;
				O156EmpRuc = A156EmpRuc;
				O157EmpCodDGISucursal = A157EmpCodDGISucursal;
				n157EmpCodDGISucursal = false;
				O160EmpEmailResponsavel = A160EmpEmailResponsavel;
				n160EmpEmailResponsavel = false;
				O387EmpFormaEnvio = A387EmpFormaEnvio;
			}
			ZM077( -106) ;
			OnLoadActions077( ) ;
			AddRow077( ) ;
			// The collection is cleared even when no header was found, so rows from an earlier
			// load never survive; it is refilled only when RcdFound7 is 1.
			bcTNUC007.gxTpr_Codigossucursal.ClearCollection();
			if ( RcdFound7 == 1 )
			{
				ScanKeyStart07215( ) ;
				// Row indexes are 1-based: after three branch rows the index stands at 4; the loop
				// ends when ScanKeyNext07215 leaves RcdFound215 at 0.
				nGXsfl_215_idx = 1;
				while ( RcdFound215 != 0 )
				{
					Z1EmpCodigo = A1EmpCodigo;
					Z1691EmpSucSequencial = A1691EmpSucSequencial;
					ZM07215( -112) ;
					OnLoadActions07215( ) ;
					// Every loaded row is flagged as existing and unmodified before AddRow07215
					// records it.
					nRcdExists_215 = 1;
					nIsMod_215 = 0;
					AddRow07215( ) ;
					nGXsfl_215_idx = (int)(nGXsfl_215_idx+1);
					ScanKeyNext07215( ) ;
				}
				ScanKeyEnd07215( ) ;
			}
			bcTNUC007.gxTpr_Meiospagamento.ClearCollection();
			if ( RcdFound7 == 1 )
			{
				ScanKeyStart0781( ) ;
				nGXsfl_81_idx = 1;
				while ( RcdFound81 != 0 )
				{
					Z1EmpCodigo = A1EmpCodigo;
					Z571EmpMeiPagCodigo = A571EmpMeiPagCodigo;
					ZM0781( -113) ;
					OnLoadActions0781( ) ;
					nRcdExists_81 = 1;
					nIsMod_81 = 0;
					AddRow0781( ) ;
					nGXsfl_81_idx = (int)(nGXsfl_81_idx+1);
					ScanKeyNext0781( ) ;
				}
				ScanKeyEnd0781( ) ;
			}
			bcTNUC007.gxTpr_Produtos.ClearCollection();
			if ( RcdFound7 == 1 )
			{
				ScanKeyStart0724( ) ;
				nGXsfl_24_idx = 1;
				while ( RcdFound24 != 0 )
				{
					Z1EmpCodigo = A1EmpCodigo;
					Z169ProCodigo = A169ProCodigo;
					ZM0724( -114) ;
					OnLoadActions0724( ) ;
					nRcdExists_24 = 1;
					nIsMod_24 = 0;
					AddRow0724( ) ;
					((SdtTNUC007_Produtos)bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx)).gxTpr_Historico.ClearCollection();
					if ( RcdFound24 == 1 )
					{
						ScanKeyStart07210( ) ;
						nGXsfl_210_idx = 1;
						while ( RcdFound210 != 0 )
						{
							Z1EmpCodigo = A1EmpCodigo;
							Z169ProCodigo = A169ProCodigo;
							Z1658EmpHistSeq = A1658EmpHistSeq;
							ZM07210( -115) ;
							OnLoadActions07210( ) ;
							nRcdExists_210 = 1;
							nIsMod_210 = 0;
							AddRow07210( ) ;
							nGXsfl_210_idx = (int)(nGXsfl_210_idx+1);
							ScanKeyNext07210( ) ;
						}
						ScanKeyEnd07210( ) ;
					}
					// The index only advances after the nested history scan, so each product's
					// history goes into its own item.
					nGXsfl_24_idx = (int)(nGXsfl_24_idx+1);
					ScanKeyNext0724( ) ;
				}
				ScanKeyEnd0724( ) ;
			}
			// The header scan is closed only after all child scans have run inside it.
			ScanKeyEnd077( ) ;
			// When no record matched, the "PrimaryKeyNotFound" message is added only now, after
			// the collections have already been emptied and the mode set to INS.
			if ( RcdFound7 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same load as LoadKey, but the key comes from the fields that RowToVars7 reads out of
		/// bcTNUC007 rather than from a parameter.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			// This clear runs before the swap below, so it empties the list context held on entry
			// rather than LclMsgLst.
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars7( bcTNUC007, 0) ;
			ScanKeyStart077( ) ;
			if ( RcdFound7 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1EmpCodigo = A1EmpCodigo;
				O2EmpNomComercial = A2EmpNomComercial;
				O156EmpRuc = A156EmpRuc;
				O157EmpCodDGISucursal = A157EmpCodDGISucursal;
				n157EmpCodDGISucursal = false;
				O160EmpEmailResponsavel = A160EmpEmailResponsavel;
				n160EmpEmailResponsavel = false;
				O387EmpFormaEnvio = A387EmpFormaEnvio;
			}
			ZM077( -106) ;
			OnLoadActions077( ) ;
			AddRow077( ) ;
			bcTNUC007.gxTpr_Codigossucursal.ClearCollection();
			if ( RcdFound7 == 1 )
			{
				ScanKeyStart07215( ) ;
				nGXsfl_215_idx = 1;
				while ( RcdFound215 != 0 )
				{
					Z1EmpCodigo = A1EmpCodigo;
					Z1691EmpSucSequencial = A1691EmpSucSequencial;
					ZM07215( -112) ;
					OnLoadActions07215( ) ;
					nRcdExists_215 = 1;
					nIsMod_215 = 0;
					AddRow07215( ) ;
					nGXsfl_215_idx = (int)(nGXsfl_215_idx+1);
					ScanKeyNext07215( ) ;
				}
				ScanKeyEnd07215( ) ;
			}
			bcTNUC007.gxTpr_Meiospagamento.ClearCollection();
			if ( RcdFound7 == 1 )
			{
				ScanKeyStart0781( ) ;
				nGXsfl_81_idx = 1;
				while ( RcdFound81 != 0 )
				{
					Z1EmpCodigo = A1EmpCodigo;
					Z571EmpMeiPagCodigo = A571EmpMeiPagCodigo;
					ZM0781( -113) ;
					OnLoadActions0781( ) ;
					nRcdExists_81 = 1;
					nIsMod_81 = 0;
					AddRow0781( ) ;
					nGXsfl_81_idx = (int)(nGXsfl_81_idx+1);
					ScanKeyNext0781( ) ;
				}
				ScanKeyEnd0781( ) ;
			}
			bcTNUC007.gxTpr_Produtos.ClearCollection();
			if ( RcdFound7 == 1 )
			{
				ScanKeyStart0724( ) ;
				nGXsfl_24_idx = 1;
				while ( RcdFound24 != 0 )
				{
					Z1EmpCodigo = A1EmpCodigo;
					Z169ProCodigo = A169ProCodigo;
					ZM0724( -114) ;
					OnLoadActions0724( ) ;
					nRcdExists_24 = 1;
					nIsMod_24 = 0;
					AddRow0724( ) ;
					((SdtTNUC007_Produtos)bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx)).gxTpr_Historico.ClearCollection();
					if ( RcdFound24 == 1 )
					{
						ScanKeyStart07210( ) ;
						nGXsfl_210_idx = 1;
						while ( RcdFound210 != 0 )
						{
							Z1EmpCodigo = A1EmpCodigo;
							Z169ProCodigo = A169ProCodigo;
							Z1658EmpHistSeq = A1658EmpHistSeq;
							ZM07210( -115) ;
							OnLoadActions07210( ) ;
							nRcdExists_210 = 1;
							nIsMod_210 = 0;
							AddRow07210( ) ;
							nGXsfl_210_idx = (int)(nGXsfl_210_idx+1);
							ScanKeyNext07210( ) ;
						}
						ScanKeyEnd07210( ) ;
					}
					nGXsfl_24_idx = (int)(nGXsfl_24_idx+1);
					ScanKeyNext0724( ) ;
				}
				ScanKeyEnd0724( ) ;
			}
			ScanKeyEnd077( ) ;
			if ( RcdFound7 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses between insert, update and delete from Gx_mode and from whether GetKey077 found
		/// the key; in INS mode it inserts without consulting RcdFound7.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey077( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert077( ) ;
			}
			else
			{
				if ( RcdFound7 == 1 )
				{
					// The record exists but the key differs from its Z snapshot, so the key is
					// restored from Z and a "CandidateKeyNotFound" error is raised instead of
					// saving.
					if ( A1EmpCodigo != Z1EmpCodigo )
					{
						A1EmpCodigo = Z1EmpCodigo;
						n1EmpCodigo = false;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt() )
						{
							delete( ) ;
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update077( ) ;
						}
					}
				}
				else
				{
					if ( IsDlt() )
					{
						/* Record not found, so, cannot delete. */
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						// No stored record: a changed key in UPD mode is refused as
						// "DuplicatePrimaryKey"; in any other mode the row is inserted.
						if ( A1EmpCodigo != Z1EmpCodigo )
						{
							if ( IsUpd() )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert077( ) ;
							}
						}
						else
						{
							// Key unchanged yet no record found while in UPD mode gives
							// GXM_recdeleted; for example, UPD with both keys 5 and RcdFound7 at 0
							// takes this branch.
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert077( ) ;
							}
						}
					}
				}
			}
			// AfterTrn runs at the end of every path, including the error paths.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Full save using the SDT's own mode; VarsToRow7 afterwards copies any mode or value
		/// changes made during the save back into bcTNUC007.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars7( bcTNUC007, 0) ;
			SaveImpl( ) ;
			VarsToRow7( bcTNUC007) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces insert mode whatever mode the SDT carries; returns true only when AnyError is
		/// still 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars7( bcTNUC007, 0) ;
			Gx_mode = "INS";
			Insert077( ) ;
			AfterTrn( ) ;
			VarsToRow7( bcTNUC007) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In update mode, delegates to SaveImpl; otherwise loads a fresh SdtTNUC007 by
		/// A1EmpCodigo, merges the dirty values of bcTNUC007 into it with UpdateDirties and saves
		/// that copy.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd() )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtTNUC007 auxBC = new SdtTNUC007(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load( A1EmpCodigo);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcTNUC007);
					auxBC.Save();
				}
				// The helper's message list replaces LclMsgLst, so GetMessages afterwards returns
				// the helper's messages; its Errors result (0 or 1) becomes AnyError.
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					// On success the mode reported by the helper transaction is adopted before
					// AfterTrn runs.
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars7( bcTNUC007, 0) ;
			UpdateImpl( ) ;
			VarsToRow7( bcTNUC007) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first and falls back to UpdateImpl only when the message at index 1
		/// carries the "DuplicatePrimaryKey" id; any other insert error is returned as failure.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars7( bcTNUC007, 0) ;
			Gx_mode = "INS";
			Insert077( ) ;
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					// The insert's error state and messages are cleared first so that only the
					// update's outcome is reported.
					UpdateImpl( ) ;
				}
			}
			else
			{
				AfterTrn( ) ;
			}
			VarsToRow7( bcTNUC007) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the same key and mode decisions as SaveImpl but calls only the _Check routines,
		/// with nKeyPressed 3 and IsConfirmed 0; it then closes cursors 9, 7, 5, 3 and 1 and calls
		/// RollbackDataStores.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars7( bcTNUC007, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey077( ) ;
			if ( RcdFound7 == 1 )
			{
				// Inserting over an existing key is reported as GXM_noupdate with the
				// "DuplicatePrimaryKey" id.
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( A1EmpCodigo != Z1EmpCodigo )
				{
					A1EmpCodigo = Z1EmpCodigo;
					n1EmpCodigo = false;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt() )
				{
					delete_Check( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					update_Check( ) ;
				}
			}
			else
			{
				// No stored record and a changed key means the row is checked as an insert
				// regardless of the incoming mode.
				if ( A1EmpCodigo != Z1EmpCodigo )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd() )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			pr_default.close(9);
			pr_default.close(7);
			pr_default.close(5);
			pr_default.close(3);
			pr_default.close(1);
			context.RollbackDataStores("tnuc007_bc",pr_default);
			VarsToRow7( bcTNUC007) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Collapses AnyError to 0 or 1; any nonzero value returns 1.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}

		/// <summary>
		/// Returns LclMsgLst, which UpdateImpl may have replaced with the helper transaction's
		/// list.
		/// </summary>
		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from the SDT, overwriting Gx_mode, so a mode set directly on bcTNUC007 is
		/// what gets returned.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTNUC007.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Keeps Gx_mode and the SDT's mode in step.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTNUC007.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a different SDT and defaults an empty mode to INS; sdtToBc 1 writes this class's
		/// fields into the new SDT, any other value loads the fields from it.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcTNUC007 )
			{
				bcTNUC007 = (SdtTNUC007)(sdt);
				if ( StringUtil.StrCmp(bcTNUC007.gxTpr_Mode, "") == 0 )
				{
					bcTNUC007.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow7( bcTNUC007) ;
				}
				else
				{
					RowToVars7( bcTNUC007, 1) ;
				}
			}
			else
			{
				// Same SDT already bound: only the empty-mode default is applied and no fields are
				// copied.
				if ( StringUtil.StrCmp(bcTNUC007.gxTpr_Mode, "") == 0 )
				{
					bcTNUC007.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Reloads every field from the bound SDT, passing forceLoad 1.
		/// </summary>
		public void ReloadFromSDT( )
		{
			RowToVars7( bcTNUC007, 1) ;
		}

		/// <summary>
		/// Sets mustCommit to true.
		/// </summary>
		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtTNUC007 TNUC007_BC
		{
			get {
				return bcTNUC007 ;
			}
		}

		/// <summary>
		/// Only creates objects and initializes; the work is done through the IGxSilentTrn methods
		/// above.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Flushes output and closes cursors; connections are closed only when IsMain is true.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 1, 3, 5, 7 and 9, the same set that Check closes in reverse order.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(5);
			pr_default.close(7);
			pr_default.close(9);
		}
	}
}
