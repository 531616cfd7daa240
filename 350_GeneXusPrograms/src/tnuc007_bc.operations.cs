/*
 * Moves field values between this instance's variables and a SdtTNUC007 data object (with its
 * nested Produtos, Produtos_Historico, Codigossucursal and Meiospagamento collections), and
 * provides load, save, insert, update, insert-or-update and check operations on it. Each public
 * operation first routes context messages into LclMsgLst, then copies the data object into the
 * variables with RowToVars7. It runs the matching internal step, copies results back with
 * VarsToRow7 and restores the previous message list. Loading reads the top-level record, then each
 * child collection, with a nested scan that fills every Produtos row's own Historico collection.
 * Failures are reported through AnyError and entries in the message list.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class tnuc007_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Copies the current values, the Z-prefixed values, the null flags and the modified flag
      /// into one Produtos row, so the row carries both current and comparison values for later
      /// use.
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
         // Convert.ToInt16 turns a bool into 1 for true and 0 for false, so each _N field in the
         // row holds 1 exactly when its n-flag is set.
         obj24.gxTpr_Empchvlicenca_N = (short)(Convert.ToInt16(n455EmpChvLicenca));
         obj24.gxTpr_Empwlativo_N = (short)(Convert.ToInt16(n1438EmpWLAtivo));
         obj24.gxTpr_Empdatsollicenca_N = (short)(Convert.ToInt16(n1549EmpDatSolLicenca));
         obj24.gxTpr_Empmodcomercial_N = (short)(Convert.ToInt16(n1580EmpModComercial));
         obj24.gxTpr_Empdatativacaolic_N = (short)(Convert.ToInt16(n2111EmpDatAtivacaoLic));
         obj24.gxTpr_Empdatinativacaolic_N = (short)(Convert.ToInt16(n2112EmpDatInativacaoLic));
         obj24.gxTpr_Modified = nIsMod_24;
      }

      /// <summary>
      /// Writes only the ProCodigo key into the row and leaves every other field as it was.
      /// </summary>
      public void KeyVarsToRow24( SdtTNUC007_Produtos obj24 )
      {
         obj24.gxTpr_Procodigo = A169ProCodigo;
      }

      /// <summary>
      /// Reverse of VarsToRow24: fills the variables, Z values, null flags and modified flag from a
      /// Produtos row. The forceLoad argument is not read here.
      /// </summary>
      public void RowToVars24( SdtTNUC007_Produtos obj24 ,
                               int forceLoad )
      {
         Gx_mode = obj24.gxTpr_Mode;
         A170EmpChvCript = obj24.gxTpr_Empchvcript;
         A455EmpChvLicenca = obj24.gxTpr_Empchvlicenca;
         // The final state of this flag is taken from the row's _N field further down, which
         // overwrites this false.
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
         // Convert.ToBoolean on a short gives true for any nonzero value, so an _N of 1 (or any
         // other nonzero) marks the field as null.
         n455EmpChvLicenca = (bool)(Convert.ToBoolean(obj24.gxTpr_Empchvlicenca_N));
         n1438EmpWLAtivo = (bool)(Convert.ToBoolean(obj24.gxTpr_Empwlativo_N));
         n1549EmpDatSolLicenca = (bool)(Convert.ToBoolean(obj24.gxTpr_Empdatsollicenca_N));
         n1580EmpModComercial = (bool)(Convert.ToBoolean(obj24.gxTpr_Empmodcomercial_N));
         n2111EmpDatAtivacaoLic = (bool)(Convert.ToBoolean(obj24.gxTpr_Empdatativacaolic_N));
         n2112EmpDatInativacaoLic = (bool)(Convert.ToBoolean(obj24.gxTpr_Empdatinativacaolic_N));
         nIsMod_24 = obj24.gxTpr_Modified;
      }

      /// <summary>
      /// Copies the current values, Z values, the one null flag and the modified flag into a
      /// Produtos_Historico row, in the same pattern as VarsToRow24.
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
      }

      /// <summary>
      /// Writes only the EmpHistSeq key into the history row.
      /// </summary>
      public void KeyVarsToRow210( SdtTNUC007_Produtos_Historico obj210 )
      {
         obj210.gxTpr_Emphistseq = A1658EmpHistSeq;
      }

      /// <summary>
      /// Fills the history variables from a Produtos_Historico row. The forceLoad argument is not
      /// read here.
      /// </summary>
      public void RowToVars210( SdtTNUC007_Produtos_Historico obj210 ,
                                int forceLoad )
      {
         Gx_mode = obj210.gxTpr_Mode;
         A1659EmpHistUsrCodigo = obj210.gxTpr_Emphistusrcodigo;
         // Overwritten below by the row's _N field, which decides whether the user code counts as
         // null.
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
      }

      /// <summary>
      /// Loads the record whose key is the first element of obj and rebuilds bcTNUC007 and all of
      /// its child collections from storage. When no record matches, the mode is left as INS, a
      /// PrimaryKeyNotFound message is added and AnyError becomes 1.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // The caller's message list is kept in BackMsgLst and put back at the end, so messages
         // from this load collect in LclMsgLst and can be read through GetMessages.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1EmpCodigo = (long)getParm(obj,0);
         n1EmpCodigo = false;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         // Non-key fields are reset before the scan, so a key with no record does not keep values
         // from an earlier load.
         InitializeNonKey077( ) ;
         ScanKeyStart077( ) ;
         // RcdFound7 decides the mode: 0 means no row for this key, so the data object is prepared
         // as a new record.
         if ( RcdFound7 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            // On a hit, the key is copied into Z1EmpCodigo and several current values into
            // O-prefixed fields. SaveImpl and Check later compare A1EmpCodigo with Z1EmpCodigo to
            // detect a changed key.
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
         // ZM077 and OnLoadActions077 run before AddRow077, so the row written into bcTNUC007
         // reflects both steps.
         ZM077( -106) ;
         OnLoadActions077( ) ;
         AddRow077( ) ;
         // The collection is emptied before refilling, so loading twice into the same object does
         // not append duplicate rows.
         bcTNUC007.gxTpr_Codigossucursal.ClearCollection();
         if ( RcdFound7 == 1 )
         {
            // Child rows are read only when the parent exists. Otherwise each collection stays
            // empty.
            ScanKeyStart07215( ) ;
            // The index is 1-based and counts rows added so far. For example, after two rows it is
            // 3.
            nGXsfl_215_idx = 1;
            while ( RcdFound215 != 0 )
            {
               Z1EmpCodigo = A1EmpCodigo;
               Z1691EmpSucSequencial = A1691EmpSucSequencial;
               ZM07215( -112) ;
               OnLoadActions07215( ) ;
               // Rows that come from storage are marked as existing and unmodified, so a later
               // save does not treat them as new or changed.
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
         // Produtos is loaded last of the three collections because each of its rows also needs
         // its own Historico rows filled inside the loop.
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
               // RcdFound24 is nonzero inside this loop; the history scan runs when it equals 1.
               if ( RcdFound24 == 1 )
               {
                  ScanKeyStart07210( ) ;
                  nGXsfl_210_idx = 1;
                  while ( RcdFound210 != 0 )
                  {
                     // History rows are keyed by company, product and sequence, so all three Z key
                     // values are set before each row is added.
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
         // The main scan is closed only after all child scans, because the children are read while
         // the parent record is current.
         ScanKeyEnd077( ) ;
         // The not-found error is added after the children step, which had nothing to read in this
         // case, so the data object is still rebuilt as an empty INS record.
         if ( RcdFound7 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same read as LoadKey, but the key comes from the data object already held in bcTNUC007
      /// rather than from a parameter.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         // The removeAllItems call comes before the swap, so it empties the list that is current
         // on entry rather than LclMsgLst.
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // Copies the data object into the variables, which puts the key to look up into
         // A1EmpCodigo before the scan.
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
         // From here on the steps match LoadKey: parent row, then child collections, then the
         // not-found check.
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
      /// Chooses between insert, update and delete from the mode and from whether GetKey077 found a
      /// record. For example, mode UPD with no record and an unchanged key gives GXM_recdeleted. A
      /// changed key with no record inserts unless the mode is UPD.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         // GetKey077 sets RcdFound7, which every branch below reads.
         GetKey077( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            Insert077( ) ;
         }
         else
         {
            if ( RcdFound7 == 1 )
            {
               // A key that differs from the loaded one is rejected: the loaded key is restored
               // and CandidateKeyNotFound is reported, so an existing record's key cannot be
               // changed in place.
               if ( A1EmpCodigo != Z1EmpCodigo )
               {
                  A1EmpCodigo = Z1EmpCodigo;
                  n1EmpCodigo = false;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( IsDlt( ) )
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
               // Deleting a key that has no stored record is rejected.
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // A changed key with no stored record becomes an insert unless the mode asks for
                  // an update, which is reported as DuplicatePrimaryKey.
                  if ( A1EmpCodigo != Z1EmpCodigo )
                  {
                     if ( IsUpd( ) )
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
                     // Key unchanged but no record found while in UPD mode means the record is
                     // gone since it was read, so GXM_recdeleted is reported.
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
         // AfterTrn runs after every branch, including those that only set an error.
         AfterTrn( ) ;
      }

      /// <summary>
      /// IsConfirmed is set to 1 here, while Check sets it to 0.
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
         // Copies results back, including the final mode and any key restored by SaveImpl, so the
         // caller sees them in the data object.
         VarsToRow7( bcTNUC007) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever mode the data object held and returns true only when AnyError is 0.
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
      /// In UPD mode this is a normal save. In any other mode, a fresh SdtTNUC007 is loaded by key,
      /// receives only the changed fields of bcTNUC007 through UpdateDirties and is saved; its
      /// messages, error state and mode then become this instance's.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
         }
         else
         {
            SdtTNUC007 tmpTNUC007 = new SdtTNUC007(context);
            IGxSilentTrn tmpTrn = (IGxSilentTrn)tmpTNUC007.getTransaction();
            tmpTNUC007.Load(A1EmpCodigo);
            // UpdateDirties and Save are skipped when the load failed, for example when no record
            // has this key.
            if ( tmpTrn.Errors() == 0 )
            {
               tmpTNUC007.UpdateDirties(bcTNUC007);
               tmpTNUC007.Save();
            }
            // LclMsgLst is replaced by the temporary object's list and made current, so
            // GetMessages later returns the messages of that load and save.
            LclMsgLst = tmpTrn.GetMessages();
            // Errors returns only 0 or 1, so AnyError becomes 0 or 1.
            AnyError = (short)(tmpTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( tmpTrn.Errors() == 0 )
            {
               Gx_mode = tmpTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Follows the same wrapper steps as Save but calls UpdateImpl, so a mode other than UPD goes
      /// through load, merge and save.
      /// </summary>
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
      /// Tries an insert first. When that fails and the message at position 1 has the value
      /// DuplicatePrimaryKey, the error is cleared and the data goes through UpdateImpl instead.
      /// Any other failure stays as it is.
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
         // Only AnyError equal to 1 triggers the update attempt. AfterTrn in the else branch runs
         // only for a successful insert, since the update path calls it itself.
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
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
      /// Runs the insert, update or delete checks without keeping the changes: IsConfirmed is 0,
      /// the open cursors are closed and the data stores are rolled back at the end.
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
            // An insert on a key that already exists fails as DuplicatePrimaryKey.
            if ( IsIns( )  )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( A1EmpCodigo != Z1EmpCodigo )
            {
               // Puts back the loaded key before reporting, so the data object copied back below
               // holds the original key.
               A1EmpCodigo = Z1EmpCodigo;
               n1EmpCodigo = false;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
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
         else
         {
            // A changed key with no stored record is checked as an insert in any mode, which
            // differs from SaveImpl, where UPD mode gives an error in this case.
            if ( A1EmpCodigo != Z1EmpCodigo )
            {
               Gx_mode = "INS";
               /* Insert record */
               insert_Check( ) ;
            }
            else
            {
               // Same key, no record and UPD mode: the record was removed after it was read.
               if ( IsUpd( ) )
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
         // Closes the same five cursors as CloseOpenCursors, then rolls back through
         // RollbackDataStores.
         pr_default.close(9);
         pr_default.close(7);
         pr_default.close(5);
         pr_default.close(3);
         pr_default.close(1);
         context.RollbackDataStores( "tnuc007_bc", pr_default);
         // Results of the check, such as the chosen mode, are copied back into the data object.
         VarsToRow7( bcTNUC007) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Turns AnyError into 0 or 1: any nonzero value gives 1.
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
      /// Returns LclMsgLst, which UpdateImpl may have replaced with the list of the temporary
      /// object it used.
      /// </summary>
      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the data object and stores it in Gx_mode as well, so the object's mode
      /// takes precedence over the variable.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcTNUC007.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode in the variable and the data object together so both agree.
      /// </summary>
      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcTNUC007.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Adopts a new data object when it differs from the current one and defaults an empty mode
      /// to INS. With sdtToBc equal to 1 the variables are copied into the new object; with any
      /// other value the object is copied into the variables using forceLoad 1.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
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
            if ( StringUtil.StrCmp(bcTNUC007.gxTpr_Mode, "") == 0 )
            {
               bcTNUC007.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Copies the held data object into the variables again, with forceLoad 1 as in SetSDT.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars7( bcTNUC007, 1) ;
      }

      /// <summary>
      /// Only sets mustCommit to true.
      /// </summary>
      public void ForceCommitOnExit( )
      {
         mustCommit = true ;
      }

      /// <summary>
      /// Returns the data object this instance works on, which SetSDT can replace.
      /// </summary>
      public SdtTNUC007 TNUC007_BC
      {
         get {
            return bcTNUC007 ;
         }

      }

      /// <summary>
      /// Calls createObjects, which has an empty body here, then initialize.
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
      /// Flushes the buffer and closes this instance's cursors; database connections are closed
      /// only when IsMain is set.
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
      /// Closes the five cursors that Check also closes.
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
