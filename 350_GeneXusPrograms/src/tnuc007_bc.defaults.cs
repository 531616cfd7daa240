/*
 * Supplies the default and reset logic for a GeneXus business component. The StandaloneModalInsert
 * methods copy i-prefixed values into the A-prefixed working fields. The InitializeNonKey methods
 * reset the non-key A and Z fields to fixed values. Each InitAll method zeroes one key field and
 * then calls the InitializeNonKey method with the same numeric suffix (07215, 0781, 0724 or
 * 07210). The Is* helpers read the shared Gx_mode string to report which operation is in progress.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Copies each i-prefixed value into its A-prefixed counterpart. Where an n-prefixed flag
      /// exists it is set to false. Fields without a flag, such as A2187EmpImpValorPesoVuelto or
      /// A1548EmpImpDesRecItens, are only copied.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A2187EmpImpValorPesoVuelto = i2187EmpImpValorPesoVuelto;
         A2132EmpCasaPrincipal = i2132EmpCasaPrincipal;
         A1640EmpImpDescRecAcimaNetoA5 = i1640EmpImpDescRecAcimaNetoA5;
         A1639EmpImpSubTotTopoA5 = i1639EmpImpSubTotTopoA5;
         A1638EmpImpMontoTotalA5 = i1638EmpImpMontoTotalA5;
         A1631EmpImpAdendaAbajoTot = i1631EmpImpAdendaAbajoTot;
         A1626EmpImpDestacarAdenda = i1626EmpImpDestacarAdenda;
         n1626EmpImpDestacarAdenda = false;
         A1621EmpImpDescRecAcimaNetoRollo110 = i1621EmpImpDescRecAcimaNetoRollo110;
         n1621EmpImpDescRecAcimaNetoRollo110 = false;
         A1620EmpImpSubTotTopoRollo110 = i1620EmpImpSubTotTopoRollo110;
         n1620EmpImpSubTotTopoRollo110 = false;
         A1619EmpImpDescRecAcimaNetoHoja = i1619EmpImpDescRecAcimaNetoHoja;
         n1619EmpImpDescRecAcimaNetoHoja = false;
         A1618EmpImpSubTotTopoHoja = i1618EmpImpSubTotTopoHoja;
         n1618EmpImpSubTotTopoHoja = false;
         A1557EmpImpPercIVARollo = i1557EmpImpPercIVARollo;
         n1557EmpImpPercIVARollo = false;
         A1550EmpImpFonte = i1550EmpImpFonte;
         n1550EmpImpFonte = false;
         A1548EmpImpDesRecItens = i1548EmpImpDesRecItens;
         A1492EmpImpDtaVenCAE = i1492EmpImpDtaVenCAE;
         n1492EmpImpDtaVenCAE = false;
         A1694EmpImpDadosEmissorA5 = i1694EmpImpDadosEmissorA5;
         A1437EmpImpDadosEmissor = i1437EmpImpDadosEmissor;
         A1407EmpIntXMLAdenda = i1407EmpIntXMLAdenda;
         A1285EmpSucStatus = i1285EmpSucStatus;
         A1205EmpImpParceiro = i1205EmpImpParceiro;
         A1173EmpImpIndFaturacao = i1173EmpImpIndFaturacao;
         A1172EmpImpColCodigo = i1172EmpImpColCodigo;
         A1171EmpImpNvoFormato = i1171EmpImpNvoFormato;
         A1202EmpValidarDadosV15 = i1202EmpValidarDadosV15;
         A1129EmpCFEDatosAvanzados = i1129EmpCFEDatosAvanzados;
         A1459EmpWebSncBoleta = i1459EmpWebSncBoleta;
         A1015EmpWebSncResguardo = i1015EmpWebSncResguardo;
         A1014EmpWebSncRemito = i1014EmpWebSncRemito;
         A1013EmpWebSncFactura = i1013EmpWebSncFactura;
         A1012EmpWebSncTicket = i1012EmpWebSncTicket;
         A1006EmpWebSincronizar = i1006EmpWebSincronizar;
         A864EmpBase64PDF = i864EmpBase64PDF;
         n864EmpBase64PDF = false;
         A1449EmpImpCotacao = i1449EmpImpCotacao;
         n1449EmpImpCotacao = false;
         A1450EmpImpMontoTotal = i1450EmpImpMontoTotal;
         n1450EmpImpMontoTotal = false;
         A1520EmpSucVerDados = i1520EmpSucVerDados;
         n1520EmpSucVerDados = false;
      }

      /// <summary>
      /// Sets both the A and Z copies of each non-key field to the same value, so they match after
      /// the reset. n1688EmpSucFechaVigencia is cleared, but no Z-prefixed flag exists here to
      /// reset.
      /// </summary>
      protected void InitializeNonKey07215( )
      {
         A1687EmpSucCodDGI = 0;
         A1688EmpSucFechaVigencia = DateTime.MinValue;
         n1688EmpSucFechaVigencia = false;
         Z1687EmpSucCodDGI = 0;
         Z1688EmpSucFechaVigencia = DateTime.MinValue;
      }

      protected void InitAll07215( )
      {
         // The key is zeroed before the non-key reset, so after InitAll07215 every field in the
         // group holds its default.
         A1691EmpSucSequencial = 0;
         InitializeNonKey07215( ) ;
      }

      /// <summary>
      /// Has no body, so calling it changes no fields, unlike StandaloneModalInsert0724 and
      /// StandaloneModalInsert07210.
      /// </summary>
      protected void StandaloneModalInsert07215( )
      {
      }

      protected void InitializeNonKey0781( )
      {
         A572EmpMeiPagDescricao = "";
         Z572EmpMeiPagDescricao = "";
      }

      protected void InitAll0781( )
      {
         // Same order as InitAll07215: key first, then the single description field through
         // InitializeNonKey0781.
         A571EmpMeiPagCodigo = 0;
         InitializeNonKey0781( ) ;
      }

      protected void StandaloneModalInsert0781( )
      {
      }

      protected void InitializeNonKey0724( )
      {
         A170EmpChvCript = "";
         A455EmpChvLicenca = "";
         n455EmpChvLicenca = false;
         A171EmpDadRelevantes = "";
         A172EmpLic = "";
         A451EmpAmbiente = 0;
         A508EmpChaveParceiro = "";
         A1435EmpStatusLicenca = "";
         A1549EmpDatSolLicenca = DateTime.MinValue;
         n1549EmpDatSolLicenca = false;
         A2111EmpDatAtivacaoLic = DateTime.MinValue;
         n2111EmpDatAtivacaoLic = false;
         A2112EmpDatInativacaoLic = DateTime.MinValue;
         n2112EmpDatInativacaoLic = false;
         A2156EmpLicMigradaInHouse = false;
         A1580EmpModComercial = 0;
         n1580EmpModComercial = false;
         // The A default is "N" while Z1438EmpWLAtivo is reset to "" below, so after this method
         // the two copies of this field hold different values.
         A1438EmpWLAtivo = "N";
         n1438EmpWLAtivo = false;
         Z2156EmpLicMigradaInHouse = false;
         Z1580EmpModComercial = 0;
         Z1438EmpWLAtivo = "";
         Z170EmpChvCript = "";
         Z455EmpChvLicenca = "";
         Z171EmpDadRelevantes = "";
         Z172EmpLic = "";
         Z451EmpAmbiente = 0;
         Z508EmpChaveParceiro = "";
         Z1435EmpStatusLicenca = "";
         Z1549EmpDatSolLicenca = DateTime.MinValue;
         Z2111EmpDatAtivacaoLic = DateTime.MinValue;
         Z2112EmpDatInativacaoLic = DateTime.MinValue;
      }

      /// <summary>
      /// Zeroes A169ProCodigo and then resets the license-related non-key fields through
      /// InitializeNonKey0724.
      /// </summary>
      protected void InitAll0724( )
      {
         A169ProCodigo = 0;
         InitializeNonKey0724( ) ;
      }

      protected void StandaloneModalInsert0724( )
      {
         // Only these three fields take i-prefixed values here. The other fields reset in
         // InitializeNonKey0724 are not touched by this method.
         A2156EmpLicMigradaInHouse = i2156EmpLicMigradaInHouse;
         A1580EmpModComercial = i1580EmpModComercial;
         n1580EmpModComercial = false;
         A1438EmpWLAtivo = i1438EmpWLAtivo;
         n1438EmpWLAtivo = false;
      }

      protected void InitializeNonKey07210( )
      {
         A1659EmpHistUsrCodigo = 0;
         n1659EmpHistUsrCodigo = false;
         A1661EmpHistAcao = 0;
         A1662EmpHistDataHora = (DateTime)(DateTime.MinValue);
         A1663EmpHistChaveParceiro = "";
         A1664EmpHistModComercial = 0;
         A1666EmpHistAmbiente = 0;
         A1667EmpHistStatusLicenca = 0;
         // A1665EmpHistSucStatus starts at 1 while Z1665EmpHistSucStatus is set to 0, so the A and
         // Z values differ after this reset. A1662EmpHistDataHora and its Z copy both fall back to
         // DateTime.MinValue.
         A1665EmpHistSucStatus = 1;
         Z1665EmpHistSucStatus = 0;
         Z1659EmpHistUsrCodigo = 0;
         Z1661EmpHistAcao = 0;
         Z1662EmpHistDataHora = (DateTime)(DateTime.MinValue);
         Z1663EmpHistChaveParceiro = "";
         Z1664EmpHistModComercial = 0;
         Z1666EmpHistAmbiente = 0;
         Z1667EmpHistStatusLicenca = 0;
      }

      protected void InitAll07210( )
      {
         // Zeroes A1658EmpHistSeq and then resets the history fields through
         // InitializeNonKey07210.
         A1658EmpHistSeq = 0;
         InitializeNonKey07210( ) ;
      }

      protected void StandaloneModalInsert07210( )
      {
         // Only A1665EmpHistSucStatus is taken from its i-prefixed copy. The other history fields
         // are left as they are.
         A1665EmpHistSucStatus = i1665EmpHistSucStatus;
      }

      protected bool IsIns( )
      {
         // StrCmp returns 0 on an exact match, so this is true only when Gx_mode is "INS". Any
         // other mode value gives false.
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         // True only when Gx_mode is exactly "DLT". Because Gx_mode holds a single string, at most
         // one of the four Is* helpers can return true at a time.
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         // True only when Gx_mode is exactly "UPD".
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         // True only when Gx_mode is exactly "DSP". If Gx_mode holds none of the four codes, all
         // four helpers return false.
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

   }

}
