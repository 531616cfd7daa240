/*
 * Moves a record and its nested rows between the business-component object bcTNUC007 and this
 * transaction's field variables, and runs load, save, insert, update and check operations over
 * them. For each of four row levels, VarsToRow copies current (A), prior (Z) and null-flag (n)
 * fields into the row object, RowToVars copies them back, and KeyVarsToRow writes only the key.
 * Load and LoadKey read the header, then scan each child level and append rows, with history rows
 * nested under each product row. Each public operation swaps context.GX_msglist for LclMsgLst,
 * resets AnyError and pulls the values from bcTNUC007 through RowToVars7. It then does its work,
 * usually writes the result back through VarsToRow7, and restores the caller's message list.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.Msql;
using GeneXus.Data.SqlClient;
using GeneXus.Data.Oracle;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data.PostgreSqlClient;
namespace GeneXus.Programs
{
	/// <summary>
	/// tnuc007_bc
	/// </summary>
	public partial class tnuc007_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
	{
		/// <summary>
		/// Copies the branch-code row fields into obj215, including the Z copies that LoadKey and
		/// Load set to the values as read, and the modification flag nIsMod_215.
		/// </summary>
		public void VarsToRow215( SdtTNUC007_CodigosSucursal obj215 )
		{
			obj215.gxTpr_Mode = Gx_mode;
			obj215.gxTpr_Empsuccoddgi = A1687EmpSucCodDGI;
			obj215.gxTpr_Empsucfechavigencia = A1688EmpSucFechaVigencia;
			obj215.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
			obj215.gxTpr_Empsucsequencial_Z = Z1691EmpSucSequencial;
			obj215.gxTpr_Empsuccoddgi_Z = Z1687EmpSucCodDGI;
			obj215.gxTpr_Empsucfechavigencia_Z = Z1688EmpSucFechaVigencia;
			// The bool null flag becomes a short: true gives 1 and false gives 0.
			obj215.gxTpr_Empsucfechavigencia_N = (short)(Convert.ToInt16(n1688EmpSucFechaVigencia));
			obj215.gxTpr_Modified = nIsMod_215;
			return  ;
		}

		/// <summary>
		/// Writes only the sequential key and leaves every other property of obj215 as it was.
		/// </summary>
		public void KeyVarsToRow215( SdtTNUC007_CodigosSucursal obj215 )
		{
			obj215.gxTpr_Empsucsequencial = A1691EmpSucSequencial;
			return  ;
		}

		public void RowToVars215( SdtTNUC007_CodigosSucursal obj215 ,
								  int forceLoad )
		{
			Gx_mode = obj215.gxTpr_Mode;
			A1687EmpSucCodDGI = obj215.gxTpr_Empsuccoddgi;
			A1688EmpSucFechaVigencia = obj215.gxTpr_Empsucfechavigencia;
			// The null flag is first cleared here, but the final value comes from the row's _N
			// property a few lines below.
			n1688EmpSucFechaVigencia = false;
			A1691EmpSucSequencial = obj215.gxTpr_Empsucsequencial;
			Z1691EmpSucSequencial = obj215.gxTpr_Empsucsequencial_Z;
			Z1687EmpSucCodDGI = obj215.gxTpr_Empsuccoddgi_Z;
			Z1688EmpSucFechaVigencia = obj215.gxTpr_Empsucfechavigencia_Z;
			// Convert.ToBoolean on the short gives false for 0 and true for any non-zero value, so
			// an _N of 1 marks the date as null.
			n1688EmpSucFechaVigencia = (bool)(Convert.ToBoolean(obj215.gxTpr_Empsucfechavigencia_N));
			// The modification flag travels with the row, so a row read back keeps whatever flag
			// the row object carried.
			nIsMod_215 = obj215.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Same copy pattern for payment-method rows, which have no nullable fields and so no _N
		/// properties.
		/// </summary>
		public void VarsToRow81( SdtTNUC007_MeiosPagamento obj81 )
		{
			obj81.gxTpr_Mode = Gx_mode;
			obj81.gxTpr_Empmeipagdescricao = A572EmpMeiPagDescricao;
			obj81.gxTpr_Empmeipagcodigo = A571EmpMeiPagCodigo;
			obj81.gxTpr_Empmeipagcodigo_Z = Z571EmpMeiPagCodigo;
			obj81.gxTpr_Empmeipagdescricao_Z = Z572EmpMeiPagDescricao;
			obj81.gxTpr_Modified = nIsMod_81;
			return  ;
		}

		public void KeyVarsToRow81( SdtTNUC007_MeiosPagamento obj81 )
		{
			obj81.gxTpr_Empmeipagcodigo = A571EmpMeiPagCodigo;
			return  ;
		}

		public void RowToVars81( SdtTNUC007_MeiosPagamento obj81 ,
								 int forceLoad )
		{
			Gx_mode = obj81.gxTpr_Mode;
			A572EmpMeiPagDescricao = obj81.gxTpr_Empmeipagdescricao;
			A571EmpMeiPagCodigo = obj81.gxTpr_Empmeipagcodigo;
			Z571EmpMeiPagCodigo = obj81.gxTpr_Empmeipagcodigo_Z;
			Z572EmpMeiPagDescricao = obj81.gxTpr_Empmeipagdescricao_Z;
			nIsMod_81 = obj81.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Product rows carry six nullable fields, each exported as a 0/1 short through its _N
		/// property next to the A and Z values.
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
			// For example, if n455EmpChvLicenca is true, gxTpr_Empchvlicenca_N receives 1.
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
		/// Only the product code is written, which is the key used for this row level.
		/// </summary>
		public void KeyVarsToRow24( SdtTNUC007_Produtos obj24 )
		{
			obj24.gxTpr_Procodigo = A169ProCodigo;
			return  ;
		}

		/// <summary>
		/// Each of the six nullable fields is set non-null as its value is copied. All six flags
		/// are then overwritten from the row's _N properties, so the row object decides nullness in
		/// the end.
		/// </summary>
		public void RowToVars24( SdtTNUC007_Produtos obj24 ,
								 int forceLoad )
		{
			Gx_mode = obj24.gxTpr_Mode;
			A170EmpChvCript = obj24.gxTpr_Empchvcript;
			A455EmpChvLicenca = obj24.gxTpr_Empchvlicenca;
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
		/// History rows have one nullable field, the user code, exported through its _N property.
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
		/// Writes only the history sequence. Parent key values are not written to the row here.
		/// </summary>
		public void KeyVarsToRow210( SdtTNUC007_Produtos_Historico obj210 )
		{
			obj210.gxTpr_Emphistseq = A1658EmpHistSeq;
			return  ;
		}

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
		/// Loads the record whose key is the first element of obj, cast to long, and rebuilds the
		/// header and all child collections in bcTNUC007. Mode ends up INS when the key is absent
		/// and UPD when it exists.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			// Messages raised until the restore at the end go to LclMsgLst, which GetMessages
			// returns. The caller's list is kept in BackMsgLst.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1EmpCodigo = (long)((long)getParm(obj,0));
			n1EmpCodigo = false;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			// Non-key fields are reset before the scan, so a key that is not found leaves them at
			// their initial values rather than leftovers from a previous load.
			InitializeNonKey077( ) ;
			ScanKeyStart077( ) ;
			// RcdFound7, set by the header scan, drives every later branch: 0 means absent and 1
			// means the header row was read.
			if ( RcdFound7 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				// Z1EmpCodigo is set to the key just read, so SaveImpl and Check can later spot a
				// key changed since loading. The O fields receive copies of the loaded header
				// values.
				Z1EmpCodigo = A1EmpCodigo;
				O2EmpNomComercial = A2EmpNomComercial;
				O156EmpRuc = A156EmpRuc;
				O157EmpCodDGISucursal = A157EmpCodDGISucursal;
				n157EmpCodDGISucursal = false;
				O160EmpEmailResponsavel = A160EmpEmailResponsavel;
				n160EmpEmailResponsavel = false;
				O387EmpFormaEnvio = A387EmpFormaEnvio;
			}
			ZM077( -129) ;
			OnLoadActions077( ) ;
			AddRow077( ) ;
			// The collection is cleared even when the header was not found, so a missing key
			// leaves empty child collections instead of rows from an earlier load.
			bcTNUC007.gxTpr_Codigossucursal.ClearCollection();
			if ( RcdFound7 == 1 )
			{
				ScanKeyStart07215( ) ;
				// Row positions count from 1 and advance after each AddRow, so the third branch
				// row read is added with the index at 3.
				nGXsfl_215_idx = 1;
				while ( RcdFound215 != 0 )
				{
					Z1EmpCodigo = A1EmpCodigo;
					Z1691EmpSucSequencial = A1691EmpSucSequencial;
					ZM07215( -135) ;
					OnLoadActions07215( ) ;
					nRcdExists_215 = 1;
					// Each row read from the database is marked as existing and unmodified before
					// it is added.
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
					ZM0781( -136) ;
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
					ZM0724( -137) ;
					OnLoadActions0724( ) ;
					nRcdExists_24 = 1;
					nIsMod_24 = 0;
					AddRow0724( ) ;
					((SdtTNUC007_Produtos)bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx)).gxTpr_Historico.ClearCollection();
					if ( RcdFound24 == 1 )
					{
						ScanKeyStart07210( ) ;
						// The history position restarts at 1 for every product, so numbering is
						// per product rather than overall.
						nGXsfl_210_idx = 1;
						while ( RcdFound210 != 0 )
						{
							Z1EmpCodigo = A1EmpCodigo;
							Z169ProCodigo = A169ProCodigo;
							Z1658EmpHistSeq = A1658EmpHistSeq;
							ZM07210( -138) ;
							OnLoadActions07210( ) ;
							nRcdExists_210 = 1;
							nIsMod_210 = 0;
							AddRow07210( ) ;
							nGXsfl_210_idx = (int)(nGXsfl_210_idx+1);
							ScanKeyNext07210( ) ;
						}
						ScanKeyEnd07210( ) ;
					}
					// The product position advances only after its nested history scan has ended.
					nGXsfl_24_idx = (int)(nGXsfl_24_idx+1);
					ScanKeyNext0724( ) ;
				}
				ScanKeyEnd0724( ) ;
			}
			// The header scan is closed only after all child scans, which run while the header row
			// is current.
			ScanKeyEnd077( ) ;
			// A missing key still returns INS mode and empty collections, but reports
			// PrimaryKeyNotFound and sets AnyError to 1.
			if ( RcdFound7 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same load as LoadKey, but the key comes from bcTNUC007 and non-key fields are not reset
		/// first. Messages are cleared before the swap, so the list cleared is the one active on
		/// entry, not LclMsgLst.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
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
			ZM077( -129) ;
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
					ZM07215( -135) ;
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
					ZM0781( -136) ;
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
					ZM0724( -137) ;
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
							ZM07210( -138) ;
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
		/// Decides between insert, update and delete after GetKey077 sets RcdFound7. For example,
		/// in UPD mode with a record found, A1EmpCodigo 10 and Z1EmpCodigo 12, the key is put back
		/// to 12 and GXM_getbeforeupd is reported.
		/// </summary>
		protected void SaveImpl( )
		{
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
					// A key differing from the value recorded at load means the key was changed
					// after reading. That is refused, and the key is restored.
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
							/* Update record */
							Update077( ) ;
						}
					}
				}
				else
				{
					// Nothing exists under the current key, so a delete is refused.
					if ( IsDlt() )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( A1EmpCodigo != Z1EmpCodigo )
					{
						if (IsUpd())
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
						Gx_mode = "INS";
							/* Insert record */
							Insert077( ) ;
						}
					}
					else
					{
						// The key is unchanged but the record is gone. In UPD mode this reports
						// GXM_recdeleted. Any other mode inserts the record.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
						Gx_mode = "INS";
							/* Insert record */
							Insert077( ) ;
						}
					}
				}
			}
			/* Special Code Level After */
			AfterTrn( ) ;
		}

		/// <summary>
		/// Pulls the values from bcTNUC007, saves according to the current mode, and writes the
		/// results and mode back into bcTNUC007.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars7( bcTNUC007, 1) ;
			SaveImpl( ) ;
			VarsToRow7( bcTNUC007) ;
			context.GX_msglist = BackMsgLst;
			return  ;
		}

		/// <summary>
		/// Forces INS whatever mode bcTNUC007 held. Returns true only when AnyError is 0 after the
		/// insert.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars7( bcTNUC007, 1) ;
			Gx_mode = "INS";
			Insert077( ) ;
			AfterTrn( ) ;
			VarsToRow7( bcTNUC007) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode this is a normal save. Otherwise a fresh SdtTNUC007 is loaded by key,
		/// receives only the dirty values from bcTNUC007, is saved, and is copied back into
		/// bcTNUC007.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd() )
			{
				SaveImpl( ) ;
				VarsToRow7( bcTNUC007) ;
			}
			else
			{
				SdtTNUC007 auxBC = new SdtTNUC007( context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				auxBC.Load(A1EmpCodigo);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcTNUC007);
					auxBC.Save();
					bcTNUC007.Copy((GeneXus.Utils.GxUserType)(auxBC));
				}
				// The helper's message list and error state replace this component's own, even
				// when its load failed.
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					// The resulting mode is taken from the helper transaction, and AfterTrn runs
					// only when it reported no errors.
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		/// <summary>
		/// Returns true only when AnyError is 0. The helper path in UpdateImpl sets AnyError from
		/// auxTrn.Errors(), which this class's Errors keeps to 0 or 1.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars7( bcTNUC007, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If the message at index 1 carries the DuplicatePrimaryKey value,
		/// the error and messages are cleared and an update runs instead. Any other insert error is
		/// returned with the values written back.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars7( bcTNUC007, 1) ;
			Gx_mode = "INS";
			Insert077( ) ;
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
				else
				{
					VarsToRow7( bcTNUC007) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow7( bcTNUC007) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the same insert, update or delete decision as SaveImpl, but calls the _Check
		/// variants. It then closes cursors and rolls back the data stores, so the checks persist
		/// nothing.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars7( bcTNUC007, 0) ;
			GetKey077( ) ;
			if ( RcdFound7 == 1 )
			{
				// The record exists but the mode is INS, so an insert would duplicate the key.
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
				else
				{
					/* Delete record */
					if (IsDlt())
					{
						delete_Check( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						/* Update record */
						update_Check( ) ;
					}
				}
			}
			else
			{
				// With no record under the key, a changed key is checked as an insert. An
				// unchanged key in UPD mode means the record was deleted.
				if ( A1EmpCodigo != Z1EmpCodigo )
				{
					Gx_mode = "INS";
					/* Insert record */
					insert_Check( ) ;
				}
				else
				{
					if (IsUpd())
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						/* Insert record */
						insert_Check( ) ;
					}
				}
			}
			// The cursor handles are closed before the rollback, and VarsToRow7 then returns the
			// check's mode and values to bcTNUC007.
			pr_default.close(9);
			pr_default.close(7);
			pr_default.close(5);
			pr_default.close(3);
			pr_default.close(1);
			context.RollbackDataStores(  "tnuc007_bc",pr_default) ;
			VarsToRow7( bcTNUC007) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Collapses AnyError to 0 or 1, so any non-zero value reports as 1.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return 0 ;
			}
			return 1 ;
		}

		/// <summary>
		/// Returns the list filled while LclMsgLst was swapped in. After UpdateImpl's helper path,
		/// this is the helper transaction's list.
		/// </summary>
		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from bcTNUC007 and overwrites Gx_mode, so the result reflects the
		/// component object, not the last internal mode.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTNUC007.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Sets the mode in both places so the next operation's RowToVars7 keeps it.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTNUC007.gxTpr_Mode = Gx_mode;
		}
	}
}
