/*
 * Holds one TNUC007 record, keyed by the EmpCodigo number, as an object that serializes to XML and
 * JSON and is bound to a tnuc007_bc instance. It also carries three child collections:
 * CodigosSucursal, MeiosPagamento and Produtos. The context constructor creates that business
 * component and links it both ways, and Load passes the key to it through LoadKey. Each
 * attribute's setter stores the value and calls SetDirty; attributes with an _N flag also mark
 * themselves non-null on write, while eleven SetNull methods do the reverse. Copy clones another
 * instance member by member, and ToJSON writes the values, the collections and, on request, the
 * Mode, _Z and _N state.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC007: tnuc007_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC007")]
   [XmlType(TypeName="TNUC007" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC007 : GxSilentTrnSdt
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. It only runs initialize and
      /// never calls setTransaction, so the shown code gives such an instance no tnuc007_bc for
      /// Load to reach.
      /// </summary>
      public SdtTNUC007( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtTNUC007( IGxContext context ) : base(context)
      {
         // initialize runs first, so every string member is already an empty string and every date
         // DateTime.MinValue when SetSDT hands this object to the new tnuc007_bc.
         initialize();
         tnuc007_bc trn = new tnuc007_bc(context);
         trn.initialize();
         // setTransaction stores the component that getTransaction later returns to Load. SetSDT
         // then points the component back at this object, with 1 as its second argument, so the
         // two reference each other from construction on.
         setTransaction(trn);
         trn.SetSDT(this, 1);
      }

      public void Load( long AV1EmpCodigo )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // LoadKey receives a one-element array holding EmpCodigo boxed as Int64; Load(15), for
         // example, passes an array whose only element is 15L. EmpCodigo also has a null flag, but
         // Load takes only the number and never touches that flag.
         obj.LoadKey(new Object[] {(long)AV1EmpCodigo});
         return  ;
      }

      public void Copy( GxUserType source )
      {
         // Copy accepts any GxUserType but casts it to SdtTNUC007: another type throws
         // InvalidCastException, and a null source makes the first member read throw
         // NullReferenceException. Nothing is checked or reported to SetDirty; each source field
         // simply overwrites the matching field here.
         SdtTNUC007 sdt = (SdtTNUC007)(source);
         // The copy runs in a fixed order: current values in declaration order, then the three
         // collections, the _Z members, the _N flags and finally Mode. Strings are immutable, so
         // sharing their references has the same effect as copying the text.
         gxTv_SdtTNUC007_Empnomcomercial = sdt.gxTv_SdtTNUC007_Empnomcomercial ;
         gxTv_SdtTNUC007_Empruc = sdt.gxTv_SdtTNUC007_Empruc ;
         gxTv_SdtTNUC007_Emptelefone = sdt.gxTv_SdtTNUC007_Emptelefone ;
         gxTv_SdtTNUC007_Emptelefone2 = sdt.gxTv_SdtTNUC007_Emptelefone2 ;
         gxTv_SdtTNUC007_Empcoddgisucursal = sdt.gxTv_SdtTNUC007_Empcoddgisucursal ;
         gxTv_SdtTNUC007_Empnomsucursal = sdt.gxTv_SdtTNUC007_Empnomsucursal ;
         gxTv_SdtTNUC007_Empcidade = sdt.gxTv_SdtTNUC007_Empcidade ;
         gxTv_SdtTNUC007_Empdepartamento = sdt.gxTv_SdtTNUC007_Empdepartamento ;
         gxTv_SdtTNUC007_Empdomfiscal = sdt.gxTv_SdtTNUC007_Empdomfiscal ;
         gxTv_SdtTNUC007_Emplimitecae = sdt.gxTv_SdtTNUC007_Emplimitecae ;
         gxTv_SdtTNUC007_Emptxtlimitecae = sdt.gxTv_SdtTNUC007_Emptxtlimitecae ;
         gxTv_SdtTNUC007_Empemailresponsavel = sdt.gxTv_SdtTNUC007_Empemailresponsavel ;
         gxTv_SdtTNUC007_Emplogo = sdt.gxTv_SdtTNUC007_Emplogo ;
         gxTv_SdtTNUC007_Emplogotipo = sdt.gxTv_SdtTNUC007_Emplogotipo ;
         gxTv_SdtTNUC007_Empwebrepcodlogo = sdt.gxTv_SdtTNUC007_Empwebrepcodlogo ;
         gxTv_SdtTNUC007_Emprepimplogo = sdt.gxTv_SdtTNUC007_Emprepimplogo ;
         gxTv_SdtTNUC007_Emprepimplogotipo = sdt.gxTv_SdtTNUC007_Emprepimplogotipo ;
         gxTv_SdtTNUC007_Empwebrepcodrepimplogo = sdt.gxTv_SdtTNUC007_Empwebrepcodrepimplogo ;
         gxTv_SdtTNUC007_Empweblogo = sdt.gxTv_SdtTNUC007_Empweblogo ;
         gxTv_SdtTNUC007_Empweblogotipo = sdt.gxTv_SdtTNUC007_Empweblogotipo ;
         gxTv_SdtTNUC007_Empwebrepcodweblogo = sdt.gxTv_SdtTNUC007_Empwebrepcodweblogo ;
         gxTv_SdtTNUC007_Empformaenvio = sdt.gxTv_SdtTNUC007_Empformaenvio ;
         gxTv_SdtTNUC007_Empformaenvioold = sdt.gxTv_SdtTNUC007_Empformaenvioold ;
         gxTv_SdtTNUC007_Empchaveacesso = sdt.gxTv_SdtTNUC007_Empchaveacesso ;
         gxTv_SdtTNUC007_Empimppadrao = sdt.gxTv_SdtTNUC007_Empimppadrao ;
         gxTv_SdtTNUC007_Empimptipo = sdt.gxTv_SdtTNUC007_Empimptipo ;
         gxTv_SdtTNUC007_Empdirpdf = sdt.gxTv_SdtTNUC007_Empdirpdf ;
         gxTv_SdtTNUC007_Empgerdirpdf = sdt.gxTv_SdtTNUC007_Empgerdirpdf ;
         gxTv_SdtTNUC007_Empbase64qrcode = sdt.gxTv_SdtTNUC007_Empbase64qrcode ;
         gxTv_SdtTNUC007_Empfrmretxmlee = sdt.gxTv_SdtTNUC007_Empfrmretxmlee ;
         gxTv_SdtTNUC007_Empdirxml = sdt.gxTv_SdtTNUC007_Empdirxml ;
         gxTv_SdtTNUC007_Empenddorraviaweb = sdt.gxTv_SdtTNUC007_Empenddorraviaweb ;
         gxTv_SdtTNUC007_Emphstinvweb = sdt.gxTv_SdtTNUC007_Emphstinvweb ;
         gxTv_SdtTNUC007_Empwebcodigo = sdt.gxTv_SdtTNUC007_Empwebcodigo ;
         // DateTime is a value type, so the three date members are copied by value; a later change
         // to the source's date does not reach this object.
         gxTv_SdtTNUC007_Empfchhorcambiado = sdt.gxTv_SdtTNUC007_Empfchhorcambiado ;
         gxTv_SdtTNUC007_Empdtahralimpeza = sdt.gxTv_SdtTNUC007_Empdtahralimpeza ;
         gxTv_SdtTNUC007_Empemiinfadicional = sdt.gxTv_SdtTNUC007_Empemiinfadicional ;
         gxTv_SdtTNUC007_Empimpparsoftware = sdt.gxTv_SdtTNUC007_Empimpparsoftware ;
         gxTv_SdtTNUC007_Empimpsitio = sdt.gxTv_SdtTNUC007_Empimpsitio ;
         gxTv_SdtTNUC007_Empimpemail = sdt.gxTv_SdtTNUC007_Empimpemail ;
         gxTv_SdtTNUC007_Empultcodbarcasa = sdt.gxTv_SdtTNUC007_Empultcodbarcasa ;
         gxTv_SdtTNUC007_Empultcodbarcodempresa = sdt.gxTv_SdtTNUC007_Empultcodbarcodempresa ;
         gxTv_SdtTNUC007_Empultcodbarcuenta = sdt.gxTv_SdtTNUC007_Empultcodbarcuenta ;
         gxTv_SdtTNUC007_Empultcodbarmora = sdt.gxTv_SdtTNUC007_Empultcodbarmora ;
         gxTv_SdtTNUC007_Empsucemlimpressao = sdt.gxTv_SdtTNUC007_Empsucemlimpressao ;
         gxTv_SdtTNUC007_Emphstretlinks = sdt.gxTv_SdtTNUC007_Emphstretlinks ;
         gxTv_SdtTNUC007_Empsucverdadlimpeza = sdt.gxTv_SdtTNUC007_Empsucverdadlimpeza ;
         gxTv_SdtTNUC007_Empimpmedpagamento = sdt.gxTv_SdtTNUC007_Empimpmedpagamento ;
         gxTv_SdtTNUC007_Empcerfchvencimiento = sdt.gxTv_SdtTNUC007_Empcerfchvencimiento ;
         gxTv_SdtTNUC007_Emppersonalizacionadenda = sdt.gxTv_SdtTNUC007_Emppersonalizacionadenda ;
         gxTv_SdtTNUC007_Emppersonalizacionidcompra = sdt.gxTv_SdtTNUC007_Emppersonalizacionidcompra ;
         gxTv_SdtTNUC007_Emppersotpooperacion = sdt.gxTv_SdtTNUC007_Emppersotpooperacion ;
         gxTv_SdtTNUC007_Emppersomntbruto = sdt.gxTv_SdtTNUC007_Emppersomntbruto ;
         gxTv_SdtTNUC007_Empmigradanube = sdt.gxTv_SdtTNUC007_Empmigradanube ;
         gxTv_SdtTNUC007_Emppersonalizacionmoneda = sdt.gxTv_SdtTNUC007_Emppersonalizacionmoneda ;
         gxTv_SdtTNUC007_Empbase64pdf = sdt.gxTv_SdtTNUC007_Empbase64pdf ;
         gxTv_SdtTNUC007_Empwebsincronizar = sdt.gxTv_SdtTNUC007_Empwebsincronizar ;
         gxTv_SdtTNUC007_Empwebsncticket = sdt.gxTv_SdtTNUC007_Empwebsncticket ;
         gxTv_SdtTNUC007_Empwebsncfactura = sdt.gxTv_SdtTNUC007_Empwebsncfactura ;
         gxTv_SdtTNUC007_Empwebsncremito = sdt.gxTv_SdtTNUC007_Empwebsncremito ;
         gxTv_SdtTNUC007_Empwebsncresguardo = sdt.gxTv_SdtTNUC007_Empwebsncresguardo ;
         gxTv_SdtTNUC007_Empwebsncboleta = sdt.gxTv_SdtTNUC007_Empwebsncboleta ;
         gxTv_SdtTNUC007_Empcfedatosavanzados = sdt.gxTv_SdtTNUC007_Empcfedatosavanzados ;
         gxTv_SdtTNUC007_Empvalidardadosv15 = sdt.gxTv_SdtTNUC007_Empvalidardadosv15 ;
         gxTv_SdtTNUC007_Empimpnvoformato = sdt.gxTv_SdtTNUC007_Empimpnvoformato ;
         gxTv_SdtTNUC007_Empimpcolcodigo = sdt.gxTv_SdtTNUC007_Empimpcolcodigo ;
         gxTv_SdtTNUC007_Empimpindfaturacao = sdt.gxTv_SdtTNUC007_Empimpindfaturacao ;
         gxTv_SdtTNUC007_Empimpparceiro = sdt.gxTv_SdtTNUC007_Empimpparceiro ;
         gxTv_SdtTNUC007_Empsucstatus = sdt.gxTv_SdtTNUC007_Empsucstatus ;
         gxTv_SdtTNUC007_Empintxmladenda = sdt.gxTv_SdtTNUC007_Empintxmladenda ;
         gxTv_SdtTNUC007_Empimpdadosemissor = sdt.gxTv_SdtTNUC007_Empimpdadosemissor ;
         gxTv_SdtTNUC007_Empimpdadosemissora5 = sdt.gxTv_SdtTNUC007_Empimpdadosemissora5 ;
         gxTv_SdtTNUC007_Empimpcotacao = sdt.gxTv_SdtTNUC007_Empimpcotacao ;
         gxTv_SdtTNUC007_Empimpmontototal = sdt.gxTv_SdtTNUC007_Empimpmontototal ;
         gxTv_SdtTNUC007_Empimpdtavencae = sdt.gxTv_SdtTNUC007_Empimpdtavencae ;
         gxTv_SdtTNUC007_Empsucverdados = sdt.gxTv_SdtTNUC007_Empsucverdados ;
         gxTv_SdtTNUC007_Empimpdesrecitens = sdt.gxTv_SdtTNUC007_Empimpdesrecitens ;
         gxTv_SdtTNUC007_Empimpfonte = sdt.gxTv_SdtTNUC007_Empimpfonte ;
         gxTv_SdtTNUC007_Empimppercivarollo = sdt.gxTv_SdtTNUC007_Empimppercivarollo ;
         gxTv_SdtTNUC007_Empimpsubtottopohoja = sdt.gxTv_SdtTNUC007_Empimpsubtottopohoja ;
         gxTv_SdtTNUC007_Empimpdescrecacimanetohoja = sdt.gxTv_SdtTNUC007_Empimpdescrecacimanetohoja ;
         gxTv_SdtTNUC007_Empimpsubtottoporollo110 = sdt.gxTv_SdtTNUC007_Empimpsubtottoporollo110 ;
         gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110 = sdt.gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110 ;
         gxTv_SdtTNUC007_Empimpdestacaradenda = sdt.gxTv_SdtTNUC007_Empimpdestacaradenda ;
         gxTv_SdtTNUC007_Empimpadendaabajotot = sdt.gxTv_SdtTNUC007_Empimpadendaabajotot ;
         gxTv_SdtTNUC007_Empimpmontototala5 = sdt.gxTv_SdtTNUC007_Empimpmontototala5 ;
         gxTv_SdtTNUC007_Empimpsubtottopoa5 = sdt.gxTv_SdtTNUC007_Empimpsubtottopoa5 ;
         gxTv_SdtTNUC007_Empimpdescrecacimanetoa5 = sdt.gxTv_SdtTNUC007_Empimpdescrecacimanetoa5 ;
         gxTv_SdtTNUC007_Empcasaprincipal = sdt.gxTv_SdtTNUC007_Empcasaprincipal ;
         gxTv_SdtTNUC007_Empimpvalorpesovuelto = sdt.gxTv_SdtTNUC007_Empimpvalorpesovuelto ;
         gxTv_SdtTNUC007_Empcodigo = sdt.gxTv_SdtTNUC007_Empcodigo ;
         gxTv_SdtTNUC007_Empimpcolcodigoa5 = sdt.gxTv_SdtTNUC007_Empimpcolcodigoa5 ;
         gxTv_SdtTNUC007_Empimpquaindfaturacao = sdt.gxTv_SdtTNUC007_Empimpquaindfaturacao ;
         gxTv_SdtTNUC007_Emppersonalizacionfmapagamento = sdt.gxTv_SdtTNUC007_Emppersonalizacionfmapagamento ;
         gxTv_SdtTNUC007_Empimpqtdpreservico = sdt.gxTv_SdtTNUC007_Empimpqtdpreservico ;
         gxTv_SdtTNUC007_Empimppreunitservico = sdt.gxTv_SdtTNUC007_Empimppreunitservico ;
         gxTv_SdtTNUC007_Empimpindfaturacaonofacturable = sdt.gxTv_SdtTNUC007_Empimpindfaturacaonofacturable ;
         gxTv_SdtTNUC007_Empimprcpenddstentrega = sdt.gxTv_SdtTNUC007_Empimprcpenddstentrega ;
         gxTv_SdtTNUC007_Empimprollocodigo = sdt.gxTv_SdtTNUC007_Empimprollocodigo ;
         gxTv_SdtTNUC007_Empimpformatodecimales = sdt.gxTv_SdtTNUC007_Empimpformatodecimales ;
         gxTv_SdtTNUC007_Empimpsinaldescrec = sdt.gxTv_SdtTNUC007_Empimpsinaldescrec ;
         gxTv_SdtTNUC007_Empimpvalcfereferencia = sdt.gxTv_SdtTNUC007_Empimpvalcfereferencia ;
         gxTv_SdtTNUC007_Empimppercivaa4 = sdt.gxTv_SdtTNUC007_Empimppercivaa4 ;
         gxTv_SdtTNUC007_Empimpcfeinfadicional = sdt.gxTv_SdtTNUC007_Empimpcfeinfadicional ;
         gxTv_SdtTNUC007_Empimpemiinfadicional = sdt.gxTv_SdtTNUC007_Empimpemiinfadicional ;
         gxTv_SdtTNUC007_Empimprcpinfadirecep = sdt.gxTv_SdtTNUC007_Empimprcpinfadirecep ;
         gxTv_SdtTNUC007_Empimpcfeitedescricao = sdt.gxTv_SdtTNUC007_Empimpcfeitedescricao ;
         gxTv_SdtTNUC007_Empimpiteretpercinfoadicional = sdt.gxTv_SdtTNUC007_Empimpiteretpercinfoadicional ;
         gxTv_SdtTNUC007_Emppermiteeliminardoc = sdt.gxTv_SdtTNUC007_Emppermiteeliminardoc ;
         // The three collections are assigned by reference, so after Copy both objects hold the
         // same GXBaseCollection instances and an item added through one is seen through the
         // other. A null source collection leaves this field null, and the next getter call here
         // then creates a fresh empty collection.
         gxTv_SdtTNUC007_Codigossucursal = sdt.gxTv_SdtTNUC007_Codigossucursal ;
         gxTv_SdtTNUC007_Meiospagamento = sdt.gxTv_SdtTNUC007_Meiospagamento ;
         gxTv_SdtTNUC007_Produtos = sdt.gxTv_SdtTNUC007_Produtos ;
         // The _Z list covers every attribute declared with a _Z field. EmpPersonalizacionAdenda
         // and EmpPermiteEliminarDoc have no _Z field, so only their values, and the adenda flag,
         // are copied.
         gxTv_SdtTNUC007_Empnomcomercial_Z = sdt.gxTv_SdtTNUC007_Empnomcomercial_Z ;
         gxTv_SdtTNUC007_Empruc_Z = sdt.gxTv_SdtTNUC007_Empruc_Z ;
         gxTv_SdtTNUC007_Emptelefone_Z = sdt.gxTv_SdtTNUC007_Emptelefone_Z ;
         gxTv_SdtTNUC007_Emptelefone2_Z = sdt.gxTv_SdtTNUC007_Emptelefone2_Z ;
         gxTv_SdtTNUC007_Empcoddgisucursal_Z = sdt.gxTv_SdtTNUC007_Empcoddgisucursal_Z ;
         gxTv_SdtTNUC007_Empnomsucursal_Z = sdt.gxTv_SdtTNUC007_Empnomsucursal_Z ;
         gxTv_SdtTNUC007_Empcidade_Z = sdt.gxTv_SdtTNUC007_Empcidade_Z ;
         gxTv_SdtTNUC007_Empdepartamento_Z = sdt.gxTv_SdtTNUC007_Empdepartamento_Z ;
         gxTv_SdtTNUC007_Empdomfiscal_Z = sdt.gxTv_SdtTNUC007_Empdomfiscal_Z ;
         gxTv_SdtTNUC007_Emplimitecae_Z = sdt.gxTv_SdtTNUC007_Emplimitecae_Z ;
         gxTv_SdtTNUC007_Emptxtlimitecae_Z = sdt.gxTv_SdtTNUC007_Emptxtlimitecae_Z ;
         gxTv_SdtTNUC007_Empemailresponsavel_Z = sdt.gxTv_SdtTNUC007_Empemailresponsavel_Z ;
         gxTv_SdtTNUC007_Emplogo_Z = sdt.gxTv_SdtTNUC007_Emplogo_Z ;
         gxTv_SdtTNUC007_Emplogotipo_Z = sdt.gxTv_SdtTNUC007_Emplogotipo_Z ;
         gxTv_SdtTNUC007_Empwebrepcodlogo_Z = sdt.gxTv_SdtTNUC007_Empwebrepcodlogo_Z ;
         gxTv_SdtTNUC007_Emprepimplogo_Z = sdt.gxTv_SdtTNUC007_Emprepimplogo_Z ;
         gxTv_SdtTNUC007_Emprepimplogotipo_Z = sdt.gxTv_SdtTNUC007_Emprepimplogotipo_Z ;
         gxTv_SdtTNUC007_Empwebrepcodrepimplogo_Z = sdt.gxTv_SdtTNUC007_Empwebrepcodrepimplogo_Z ;
         gxTv_SdtTNUC007_Empweblogo_Z = sdt.gxTv_SdtTNUC007_Empweblogo_Z ;
         gxTv_SdtTNUC007_Empweblogotipo_Z = sdt.gxTv_SdtTNUC007_Empweblogotipo_Z ;
         gxTv_SdtTNUC007_Empwebrepcodweblogo_Z = sdt.gxTv_SdtTNUC007_Empwebrepcodweblogo_Z ;
         gxTv_SdtTNUC007_Empformaenvio_Z = sdt.gxTv_SdtTNUC007_Empformaenvio_Z ;
         gxTv_SdtTNUC007_Empformaenvioold_Z = sdt.gxTv_SdtTNUC007_Empformaenvioold_Z ;
         gxTv_SdtTNUC007_Empchaveacesso_Z = sdt.gxTv_SdtTNUC007_Empchaveacesso_Z ;
         gxTv_SdtTNUC007_Empimppadrao_Z = sdt.gxTv_SdtTNUC007_Empimppadrao_Z ;
         gxTv_SdtTNUC007_Empimptipo_Z = sdt.gxTv_SdtTNUC007_Empimptipo_Z ;
         gxTv_SdtTNUC007_Empdirpdf_Z = sdt.gxTv_SdtTNUC007_Empdirpdf_Z ;
         gxTv_SdtTNUC007_Empgerdirpdf_Z = sdt.gxTv_SdtTNUC007_Empgerdirpdf_Z ;
         gxTv_SdtTNUC007_Empbase64qrcode_Z = sdt.gxTv_SdtTNUC007_Empbase64qrcode_Z ;
         gxTv_SdtTNUC007_Empfrmretxmlee_Z = sdt.gxTv_SdtTNUC007_Empfrmretxmlee_Z ;
         gxTv_SdtTNUC007_Empdirxml_Z = sdt.gxTv_SdtTNUC007_Empdirxml_Z ;
         gxTv_SdtTNUC007_Empenddorraviaweb_Z = sdt.gxTv_SdtTNUC007_Empenddorraviaweb_Z ;
         gxTv_SdtTNUC007_Emphstinvweb_Z = sdt.gxTv_SdtTNUC007_Emphstinvweb_Z ;
         gxTv_SdtTNUC007_Empwebcodigo_Z = sdt.gxTv_SdtTNUC007_Empwebcodigo_Z ;
         gxTv_SdtTNUC007_Empfchhorcambiado_Z = sdt.gxTv_SdtTNUC007_Empfchhorcambiado_Z ;
         gxTv_SdtTNUC007_Empdtahralimpeza_Z = sdt.gxTv_SdtTNUC007_Empdtahralimpeza_Z ;
         gxTv_SdtTNUC007_Empemiinfadicional_Z = sdt.gxTv_SdtTNUC007_Empemiinfadicional_Z ;
         gxTv_SdtTNUC007_Empimpparsoftware_Z = sdt.gxTv_SdtTNUC007_Empimpparsoftware_Z ;
         gxTv_SdtTNUC007_Empimpsitio_Z = sdt.gxTv_SdtTNUC007_Empimpsitio_Z ;
         gxTv_SdtTNUC007_Empimpemail_Z = sdt.gxTv_SdtTNUC007_Empimpemail_Z ;
         gxTv_SdtTNUC007_Empultcodbarcasa_Z = sdt.gxTv_SdtTNUC007_Empultcodbarcasa_Z ;
         gxTv_SdtTNUC007_Empultcodbarcodempresa_Z = sdt.gxTv_SdtTNUC007_Empultcodbarcodempresa_Z ;
         gxTv_SdtTNUC007_Empultcodbarcuenta_Z = sdt.gxTv_SdtTNUC007_Empultcodbarcuenta_Z ;
         gxTv_SdtTNUC007_Empultcodbarmora_Z = sdt.gxTv_SdtTNUC007_Empultcodbarmora_Z ;
         gxTv_SdtTNUC007_Empsucemlimpressao_Z = sdt.gxTv_SdtTNUC007_Empsucemlimpressao_Z ;
         gxTv_SdtTNUC007_Emphstretlinks_Z = sdt.gxTv_SdtTNUC007_Emphstretlinks_Z ;
         gxTv_SdtTNUC007_Empsucverdadlimpeza_Z = sdt.gxTv_SdtTNUC007_Empsucverdadlimpeza_Z ;
         gxTv_SdtTNUC007_Empimpmedpagamento_Z = sdt.gxTv_SdtTNUC007_Empimpmedpagamento_Z ;
         gxTv_SdtTNUC007_Empcerfchvencimiento_Z = sdt.gxTv_SdtTNUC007_Empcerfchvencimiento_Z ;
         gxTv_SdtTNUC007_Emppersonalizacionidcompra_Z = sdt.gxTv_SdtTNUC007_Emppersonalizacionidcompra_Z ;
         gxTv_SdtTNUC007_Emppersotpooperacion_Z = sdt.gxTv_SdtTNUC007_Emppersotpooperacion_Z ;
         gxTv_SdtTNUC007_Emppersomntbruto_Z = sdt.gxTv_SdtTNUC007_Emppersomntbruto_Z ;
         gxTv_SdtTNUC007_Empmigradanube_Z = sdt.gxTv_SdtTNUC007_Empmigradanube_Z ;
         gxTv_SdtTNUC007_Emppersonalizacionmoneda_Z = sdt.gxTv_SdtTNUC007_Emppersonalizacionmoneda_Z ;
         gxTv_SdtTNUC007_Empbase64pdf_Z = sdt.gxTv_SdtTNUC007_Empbase64pdf_Z ;
         gxTv_SdtTNUC007_Empwebsincronizar_Z = sdt.gxTv_SdtTNUC007_Empwebsincronizar_Z ;
         gxTv_SdtTNUC007_Empwebsncticket_Z = sdt.gxTv_SdtTNUC007_Empwebsncticket_Z ;
         gxTv_SdtTNUC007_Empwebsncfactura_Z = sdt.gxTv_SdtTNUC007_Empwebsncfactura_Z ;
         gxTv_SdtTNUC007_Empwebsncremito_Z = sdt.gxTv_SdtTNUC007_Empwebsncremito_Z ;
         gxTv_SdtTNUC007_Empwebsncresguardo_Z = sdt.gxTv_SdtTNUC007_Empwebsncresguardo_Z ;
         gxTv_SdtTNUC007_Empwebsncboleta_Z = sdt.gxTv_SdtTNUC007_Empwebsncboleta_Z ;
         gxTv_SdtTNUC007_Empcfedatosavanzados_Z = sdt.gxTv_SdtTNUC007_Empcfedatosavanzados_Z ;
         gxTv_SdtTNUC007_Empvalidardadosv15_Z = sdt.gxTv_SdtTNUC007_Empvalidardadosv15_Z ;
         gxTv_SdtTNUC007_Empimpnvoformato_Z = sdt.gxTv_SdtTNUC007_Empimpnvoformato_Z ;
         gxTv_SdtTNUC007_Empimpcolcodigo_Z = sdt.gxTv_SdtTNUC007_Empimpcolcodigo_Z ;
         gxTv_SdtTNUC007_Empimpindfaturacao_Z = sdt.gxTv_SdtTNUC007_Empimpindfaturacao_Z ;
         gxTv_SdtTNUC007_Empimpparceiro_Z = sdt.gxTv_SdtTNUC007_Empimpparceiro_Z ;
         gxTv_SdtTNUC007_Empsucstatus_Z = sdt.gxTv_SdtTNUC007_Empsucstatus_Z ;
         gxTv_SdtTNUC007_Empintxmladenda_Z = sdt.gxTv_SdtTNUC007_Empintxmladenda_Z ;
         gxTv_SdtTNUC007_Empimpdadosemissor_Z = sdt.gxTv_SdtTNUC007_Empimpdadosemissor_Z ;
         gxTv_SdtTNUC007_Empimpdadosemissora5_Z = sdt.gxTv_SdtTNUC007_Empimpdadosemissora5_Z ;
         gxTv_SdtTNUC007_Empimpcotacao_Z = sdt.gxTv_SdtTNUC007_Empimpcotacao_Z ;
         gxTv_SdtTNUC007_Empimpmontototal_Z = sdt.gxTv_SdtTNUC007_Empimpmontototal_Z ;
         gxTv_SdtTNUC007_Empimpdtavencae_Z = sdt.gxTv_SdtTNUC007_Empimpdtavencae_Z ;
         gxTv_SdtTNUC007_Empsucverdados_Z = sdt.gxTv_SdtTNUC007_Empsucverdados_Z ;
         gxTv_SdtTNUC007_Empimpdesrecitens_Z = sdt.gxTv_SdtTNUC007_Empimpdesrecitens_Z ;
         gxTv_SdtTNUC007_Empimpfonte_Z = sdt.gxTv_SdtTNUC007_Empimpfonte_Z ;
         gxTv_SdtTNUC007_Empimppercivarollo_Z = sdt.gxTv_SdtTNUC007_Empimppercivarollo_Z ;
         gxTv_SdtTNUC007_Empimpsubtottopohoja_Z = sdt.gxTv_SdtTNUC007_Empimpsubtottopohoja_Z ;
         gxTv_SdtTNUC007_Empimpdescrecacimanetohoja_Z = sdt.gxTv_SdtTNUC007_Empimpdescrecacimanetohoja_Z ;
         gxTv_SdtTNUC007_Empimpsubtottoporollo110_Z = sdt.gxTv_SdtTNUC007_Empimpsubtottoporollo110_Z ;
         gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110_Z = sdt.gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110_Z ;
         gxTv_SdtTNUC007_Empimpdestacaradenda_Z = sdt.gxTv_SdtTNUC007_Empimpdestacaradenda_Z ;
         gxTv_SdtTNUC007_Empimpadendaabajotot_Z = sdt.gxTv_SdtTNUC007_Empimpadendaabajotot_Z ;
         gxTv_SdtTNUC007_Empimpmontototala5_Z = sdt.gxTv_SdtTNUC007_Empimpmontototala5_Z ;
         gxTv_SdtTNUC007_Empimpsubtottopoa5_Z = sdt.gxTv_SdtTNUC007_Empimpsubtottopoa5_Z ;
         gxTv_SdtTNUC007_Empimpdescrecacimanetoa5_Z = sdt.gxTv_SdtTNUC007_Empimpdescrecacimanetoa5_Z ;
         gxTv_SdtTNUC007_Empcasaprincipal_Z = sdt.gxTv_SdtTNUC007_Empcasaprincipal_Z ;
         gxTv_SdtTNUC007_Empimpvalorpesovuelto_Z = sdt.gxTv_SdtTNUC007_Empimpvalorpesovuelto_Z ;
         gxTv_SdtTNUC007_Empcodigo_Z = sdt.gxTv_SdtTNUC007_Empcodigo_Z ;
         gxTv_SdtTNUC007_Empimpcolcodigoa5_Z = sdt.gxTv_SdtTNUC007_Empimpcolcodigoa5_Z ;
         gxTv_SdtTNUC007_Empimpquaindfaturacao_Z = sdt.gxTv_SdtTNUC007_Empimpquaindfaturacao_Z ;
         gxTv_SdtTNUC007_Emppersonalizacionfmapagamento_Z = sdt.gxTv_SdtTNUC007_Emppersonalizacionfmapagamento_Z ;
         gxTv_SdtTNUC007_Empimpqtdpreservico_Z = sdt.gxTv_SdtTNUC007_Empimpqtdpreservico_Z ;
         gxTv_SdtTNUC007_Empimppreunitservico_Z = sdt.gxTv_SdtTNUC007_Empimppreunitservico_Z ;
         gxTv_SdtTNUC007_Empimpindfaturacaonofacturable_Z = sdt.gxTv_SdtTNUC007_Empimpindfaturacaonofacturable_Z ;
         gxTv_SdtTNUC007_Empimprcpenddstentrega_Z = sdt.gxTv_SdtTNUC007_Empimprcpenddstentrega_Z ;
         gxTv_SdtTNUC007_Empimprollocodigo_Z = sdt.gxTv_SdtTNUC007_Empimprollocodigo_Z ;
         gxTv_SdtTNUC007_Empimpformatodecimales_Z = sdt.gxTv_SdtTNUC007_Empimpformatodecimales_Z ;
         gxTv_SdtTNUC007_Empimpsinaldescrec_Z = sdt.gxTv_SdtTNUC007_Empimpsinaldescrec_Z ;
         gxTv_SdtTNUC007_Empimpvalcfereferencia_Z = sdt.gxTv_SdtTNUC007_Empimpvalcfereferencia_Z ;
         gxTv_SdtTNUC007_Empimppercivaa4_Z = sdt.gxTv_SdtTNUC007_Empimppercivaa4_Z ;
         gxTv_SdtTNUC007_Empimpcfeinfadicional_Z = sdt.gxTv_SdtTNUC007_Empimpcfeinfadicional_Z ;
         gxTv_SdtTNUC007_Empimpemiinfadicional_Z = sdt.gxTv_SdtTNUC007_Empimpemiinfadicional_Z ;
         gxTv_SdtTNUC007_Empimprcpinfadirecep_Z = sdt.gxTv_SdtTNUC007_Empimprcpinfadirecep_Z ;
         gxTv_SdtTNUC007_Empimpcfeitedescricao_Z = sdt.gxTv_SdtTNUC007_Empimpcfeitedescricao_Z ;
         gxTv_SdtTNUC007_Empimpiteretpercinfoadicional_Z = sdt.gxTv_SdtTNUC007_Empimpiteretpercinfoadicional_Z ;
         // Null flags come next. Attributes without a flag, such as EmpRuc, EmpFormaEnvio,
         // EmpSucStatus or the EmpWebSnc booleans, have no entry in this part.
         gxTv_SdtTNUC007_Emptelefone_N = sdt.gxTv_SdtTNUC007_Emptelefone_N ;
         gxTv_SdtTNUC007_Emptelefone2_N = sdt.gxTv_SdtTNUC007_Emptelefone2_N ;
         gxTv_SdtTNUC007_Empcoddgisucursal_N = sdt.gxTv_SdtTNUC007_Empcoddgisucursal_N ;
         gxTv_SdtTNUC007_Emplimitecae_N = sdt.gxTv_SdtTNUC007_Emplimitecae_N ;
         gxTv_SdtTNUC007_Emptxtlimitecae_N = sdt.gxTv_SdtTNUC007_Emptxtlimitecae_N ;
         gxTv_SdtTNUC007_Empemailresponsavel_N = sdt.gxTv_SdtTNUC007_Empemailresponsavel_N ;
         gxTv_SdtTNUC007_Emplogo_N = sdt.gxTv_SdtTNUC007_Emplogo_N ;
         gxTv_SdtTNUC007_Emplogotipo_N = sdt.gxTv_SdtTNUC007_Emplogotipo_N ;
         gxTv_SdtTNUC007_Empwebrepcodlogo_N = sdt.gxTv_SdtTNUC007_Empwebrepcodlogo_N ;
         gxTv_SdtTNUC007_Emprepimplogo_N = sdt.gxTv_SdtTNUC007_Emprepimplogo_N ;
         gxTv_SdtTNUC007_Emprepimplogotipo_N = sdt.gxTv_SdtTNUC007_Emprepimplogotipo_N ;
         gxTv_SdtTNUC007_Empwebrepcodrepimplogo_N = sdt.gxTv_SdtTNUC007_Empwebrepcodrepimplogo_N ;
         gxTv_SdtTNUC007_Empweblogo_N = sdt.gxTv_SdtTNUC007_Empweblogo_N ;
         gxTv_SdtTNUC007_Empweblogotipo_N = sdt.gxTv_SdtTNUC007_Empweblogotipo_N ;
         gxTv_SdtTNUC007_Empwebrepcodweblogo_N = sdt.gxTv_SdtTNUC007_Empwebrepcodweblogo_N ;
         gxTv_SdtTNUC007_Empformaenvioold_N = sdt.gxTv_SdtTNUC007_Empformaenvioold_N ;
         gxTv_SdtTNUC007_Empimppadrao_N = sdt.gxTv_SdtTNUC007_Empimppadrao_N ;
         gxTv_SdtTNUC007_Empimptipo_N = sdt.gxTv_SdtTNUC007_Empimptipo_N ;
         gxTv_SdtTNUC007_Empdirpdf_N = sdt.gxTv_SdtTNUC007_Empdirpdf_N ;
         gxTv_SdtTNUC007_Empgerdirpdf_N = sdt.gxTv_SdtTNUC007_Empgerdirpdf_N ;
         gxTv_SdtTNUC007_Empbase64qrcode_N = sdt.gxTv_SdtTNUC007_Empbase64qrcode_N ;
         gxTv_SdtTNUC007_Empfrmretxmlee_N = sdt.gxTv_SdtTNUC007_Empfrmretxmlee_N ;
         gxTv_SdtTNUC007_Empdirxml_N = sdt.gxTv_SdtTNUC007_Empdirxml_N ;
         gxTv_SdtTNUC007_Empenddorraviaweb_N = sdt.gxTv_SdtTNUC007_Empenddorraviaweb_N ;
         gxTv_SdtTNUC007_Emphstinvweb_N = sdt.gxTv_SdtTNUC007_Emphstinvweb_N ;
         gxTv_SdtTNUC007_Empwebcodigo_N = sdt.gxTv_SdtTNUC007_Empwebcodigo_N ;
         gxTv_SdtTNUC007_Empfchhorcambiado_N = sdt.gxTv_SdtTNUC007_Empfchhorcambiado_N ;
         gxTv_SdtTNUC007_Empdtahralimpeza_N = sdt.gxTv_SdtTNUC007_Empdtahralimpeza_N ;
         gxTv_SdtTNUC007_Empemiinfadicional_N = sdt.gxTv_SdtTNUC007_Empemiinfadicional_N ;
         gxTv_SdtTNUC007_Empimpparsoftware_N = sdt.gxTv_SdtTNUC007_Empimpparsoftware_N ;
         gxTv_SdtTNUC007_Empimpsitio_N = sdt.gxTv_SdtTNUC007_Empimpsitio_N ;
         gxTv_SdtTNUC007_Empimpemail_N = sdt.gxTv_SdtTNUC007_Empimpemail_N ;
         gxTv_SdtTNUC007_Empultcodbarcasa_N = sdt.gxTv_SdtTNUC007_Empultcodbarcasa_N ;
         gxTv_SdtTNUC007_Empultcodbarcodempresa_N = sdt.gxTv_SdtTNUC007_Empultcodbarcodempresa_N ;
         gxTv_SdtTNUC007_Empultcodbarcuenta_N = sdt.gxTv_SdtTNUC007_Empultcodbarcuenta_N ;
         gxTv_SdtTNUC007_Empultcodbarmora_N = sdt.gxTv_SdtTNUC007_Empultcodbarmora_N ;
         gxTv_SdtTNUC007_Empsucemlimpressao_N = sdt.gxTv_SdtTNUC007_Empsucemlimpressao_N ;
         gxTv_SdtTNUC007_Emphstretlinks_N = sdt.gxTv_SdtTNUC007_Emphstretlinks_N ;
         gxTv_SdtTNUC007_Empsucverdadlimpeza_N = sdt.gxTv_SdtTNUC007_Empsucverdadlimpeza_N ;
         gxTv_SdtTNUC007_Empimpmedpagamento_N = sdt.gxTv_SdtTNUC007_Empimpmedpagamento_N ;
         gxTv_SdtTNUC007_Empcerfchvencimiento_N = sdt.gxTv_SdtTNUC007_Empcerfchvencimiento_N ;
         gxTv_SdtTNUC007_Emppersonalizacionadenda_N = sdt.gxTv_SdtTNUC007_Emppersonalizacionadenda_N ;
         gxTv_SdtTNUC007_Emppersonalizacionidcompra_N = sdt.gxTv_SdtTNUC007_Emppersonalizacionidcompra_N ;
         gxTv_SdtTNUC007_Emppersotpooperacion_N = sdt.gxTv_SdtTNUC007_Emppersotpooperacion_N ;
         gxTv_SdtTNUC007_Emppersomntbruto_N = sdt.gxTv_SdtTNUC007_Emppersomntbruto_N ;
         gxTv_SdtTNUC007_Empmigradanube_N = sdt.gxTv_SdtTNUC007_Empmigradanube_N ;
         gxTv_SdtTNUC007_Emppersonalizacionmoneda_N = sdt.gxTv_SdtTNUC007_Emppersonalizacionmoneda_N ;
         gxTv_SdtTNUC007_Empbase64pdf_N = sdt.gxTv_SdtTNUC007_Empbase64pdf_N ;
         gxTv_SdtTNUC007_Empimpcotacao_N = sdt.gxTv_SdtTNUC007_Empimpcotacao_N ;
         gxTv_SdtTNUC007_Empimpmontototal_N = sdt.gxTv_SdtTNUC007_Empimpmontototal_N ;
         gxTv_SdtTNUC007_Empimpdtavencae_N = sdt.gxTv_SdtTNUC007_Empimpdtavencae_N ;
         gxTv_SdtTNUC007_Empsucverdados_N = sdt.gxTv_SdtTNUC007_Empsucverdados_N ;
         gxTv_SdtTNUC007_Empimpfonte_N = sdt.gxTv_SdtTNUC007_Empimpfonte_N ;
         gxTv_SdtTNUC007_Empimppercivarollo_N = sdt.gxTv_SdtTNUC007_Empimppercivarollo_N ;
         gxTv_SdtTNUC007_Empimpsubtottopohoja_N = sdt.gxTv_SdtTNUC007_Empimpsubtottopohoja_N ;
         gxTv_SdtTNUC007_Empimpdescrecacimanetohoja_N = sdt.gxTv_SdtTNUC007_Empimpdescrecacimanetohoja_N ;
         gxTv_SdtTNUC007_Empimpsubtottoporollo110_N = sdt.gxTv_SdtTNUC007_Empimpsubtottoporollo110_N ;
         gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110_N = sdt.gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110_N ;
         gxTv_SdtTNUC007_Empimpdestacaradenda_N = sdt.gxTv_SdtTNUC007_Empimpdestacaradenda_N ;
         gxTv_SdtTNUC007_Empcodigo_N = sdt.gxTv_SdtTNUC007_Empcodigo_N ;
         gxTv_SdtTNUC007_Empimpcolcodigoa5_N = sdt.gxTv_SdtTNUC007_Empimpcolcodigoa5_N ;
         gxTv_SdtTNUC007_Empimpquaindfaturacao_N = sdt.gxTv_SdtTNUC007_Empimpquaindfaturacao_N ;
         gxTv_SdtTNUC007_Emppersonalizacionfmapagamento_N = sdt.gxTv_SdtTNUC007_Emppersonalizacionfmapagamento_N ;
         gxTv_SdtTNUC007_Empimpqtdpreservico_N = sdt.gxTv_SdtTNUC007_Empimpqtdpreservico_N ;
         gxTv_SdtTNUC007_Empimppreunitservico_N = sdt.gxTv_SdtTNUC007_Empimppreunitservico_N ;
         gxTv_SdtTNUC007_Empimpindfaturacaonofacturable_N = sdt.gxTv_SdtTNUC007_Empimpindfaturacaonofacturable_N ;
         gxTv_SdtTNUC007_Empimprcpenddstentrega_N = sdt.gxTv_SdtTNUC007_Empimprcpenddstentrega_N ;
         gxTv_SdtTNUC007_Empimprollocodigo_N = sdt.gxTv_SdtTNUC007_Empimprollocodigo_N ;
         gxTv_SdtTNUC007_Empimpformatodecimales_N = sdt.gxTv_SdtTNUC007_Empimpformatodecimales_N ;
         gxTv_SdtTNUC007_Empimpsinaldescrec_N = sdt.gxTv_SdtTNUC007_Empimpsinaldescrec_N ;
         gxTv_SdtTNUC007_Empimpvalcfereferencia_N = sdt.gxTv_SdtTNUC007_Empimpvalcfereferencia_N ;
         gxTv_SdtTNUC007_Empimppercivaa4_N = sdt.gxTv_SdtTNUC007_Empimppercivaa4_N ;
         gxTv_SdtTNUC007_Empimpcfeinfadicional_N = sdt.gxTv_SdtTNUC007_Empimpcfeinfadicional_N ;
         gxTv_SdtTNUC007_Empimpemiinfadicional_N = sdt.gxTv_SdtTNUC007_Empimpemiinfadicional_N ;
         gxTv_SdtTNUC007_Empimprcpinfadirecep_N = sdt.gxTv_SdtTNUC007_Empimprcpinfadirecep_N ;
         gxTv_SdtTNUC007_Empimpcfeitedescricao_N = sdt.gxTv_SdtTNUC007_Empimpcfeitedescricao_N ;
         gxTv_SdtTNUC007_Empimpiteretpercinfoadicional_N = sdt.gxTv_SdtTNUC007_Empimpiteretpercinfoadicional_N ;
         // Mode is copied last, so after Copy this object reports the source's mode as well as its
         // data.
         gxTv_SdtTNUC007_Mode = sdt.gxTv_SdtTNUC007_Mode ;
         return  ;
      }

      #region Json
      public override void ToJSON( )
      {
         // The parameterless overload always includes state, so its output carries Mode, every _Z
         // member and every _N flag besides the values and collections.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         // Current values are written for every attribute whatever includeState is, and each
         // scalar passes false as the third AddObjectProperty argument.
         AddObjectProperty("EmpNomComercial", gxTv_SdtTNUC007_Empnomcomercial, false);
         AddObjectProperty("EmpRuc", gxTv_SdtTNUC007_Empruc, false);
         AddObjectProperty("EmpTelefone", gxTv_SdtTNUC007_Emptelefone, false);
         AddObjectProperty("EmpTelefone2", gxTv_SdtTNUC007_Emptelefone2, false);
         AddObjectProperty("EmpCodDGISucursal", gxTv_SdtTNUC007_Empcoddgisucursal, false);
         AddObjectProperty("EmpNomSucursal", gxTv_SdtTNUC007_Empnomsucursal, false);
         AddObjectProperty("EmpCidade", gxTv_SdtTNUC007_Empcidade, false);
         AddObjectProperty("EmpDepartamento", gxTv_SdtTNUC007_Empdepartamento, false);
         AddObjectProperty("EmpDomFiscal", gxTv_SdtTNUC007_Empdomfiscal, false);
         AddObjectProperty("EmpLimiteCAE", gxTv_SdtTNUC007_Emplimitecae, false);
         AddObjectProperty("EmpTxtLimiteCAE", gxTv_SdtTNUC007_Emptxtlimitecae, false);
         AddObjectProperty("EmpEmailResponsavel", gxTv_SdtTNUC007_Empemailresponsavel, false);
         AddObjectProperty("EmpLogo", gxTv_SdtTNUC007_Emplogo, false);
         AddObjectProperty("EmpLogoTipo", gxTv_SdtTNUC007_Emplogotipo, false);
         AddObjectProperty("EmpWebRepCodLogo", gxTv_SdtTNUC007_Empwebrepcodlogo, false);
         AddObjectProperty("EmpRepImpLogo", gxTv_SdtTNUC007_Emprepimplogo, false);
         AddObjectProperty("EmpRepImpLogoTipo", gxTv_SdtTNUC007_Emprepimplogotipo, false);
         AddObjectProperty("EmpWebRepCodRepImpLogo", gxTv_SdtTNUC007_Empwebrepcodrepimplogo, false);
         AddObjectProperty("EmpWebLogo", gxTv_SdtTNUC007_Empweblogo, false);
         AddObjectProperty("EmpWebLogoTipo", gxTv_SdtTNUC007_Empweblogotipo, false);
         AddObjectProperty("EmpWebRepCodWebLogo", gxTv_SdtTNUC007_Empwebrepcodweblogo, false);
         AddObjectProperty("EmpFormaEnvio", gxTv_SdtTNUC007_Empformaenvio, false);
         AddObjectProperty("EmpFormaEnvioOld", gxTv_SdtTNUC007_Empformaenvioold, false);
         AddObjectProperty("EmpChaveAcesso", gxTv_SdtTNUC007_Empchaveacesso, false);
         AddObjectProperty("EmpImpPadrao", gxTv_SdtTNUC007_Empimppadrao, false);
         AddObjectProperty("EmpImpTipo", gxTv_SdtTNUC007_Empimptipo, false);
         AddObjectProperty("EmpDirPDF", gxTv_SdtTNUC007_Empdirpdf, false);
         AddObjectProperty("EmpGerDirPDF", gxTv_SdtTNUC007_Empgerdirpdf, false);
         AddObjectProperty("EmpBase64QRCode", gxTv_SdtTNUC007_Empbase64qrcode, false);
         AddObjectProperty("EmpFrmRetXMLEE", gxTv_SdtTNUC007_Empfrmretxmlee, false);
         AddObjectProperty("EmpDirXML", gxTv_SdtTNUC007_Empdirxml, false);
         AddObjectProperty("EmpEndDorraviaWeb", gxTv_SdtTNUC007_Empenddorraviaweb, false);
         AddObjectProperty("EmpHstInvWeb", gxTv_SdtTNUC007_Emphstinvweb, false);
         AddObjectProperty("EmpWebCodigo", gxTv_SdtTNUC007_Empwebcodigo, false);
         // Dates are not added as DateTime values but converted with DateTimeUtil.TToC2. An unset
         // date still holds DateTime.MinValue from initialize and goes through the same
         // conversion.
         AddObjectProperty("EmpFchHorCambiado", DateTimeUtil.TToC2( gxTv_SdtTNUC007_Empfchhorcambiado), false);
         AddObjectProperty("EmpDtaHraLimpeza", DateTimeUtil.TToC2( gxTv_SdtTNUC007_Empdtahralimpeza), false);
         AddObjectProperty("EmpEmiInfAdicional", gxTv_SdtTNUC007_Empemiinfadicional, false);
         AddObjectProperty("EmpImpParSoftware", gxTv_SdtTNUC007_Empimpparsoftware, false);
         AddObjectProperty("EmpImpSitio", gxTv_SdtTNUC007_Empimpsitio, false);
         AddObjectProperty("EmpImpEmail", gxTv_SdtTNUC007_Empimpemail, false);
         AddObjectProperty("EmpUltCodBarCasa", gxTv_SdtTNUC007_Empultcodbarcasa, false);
         AddObjectProperty("EmpUltCodBarCodEmpresa", gxTv_SdtTNUC007_Empultcodbarcodempresa, false);
         AddObjectProperty("EmpUltCodBarCuenta", gxTv_SdtTNUC007_Empultcodbarcuenta, false);
         AddObjectProperty("EmpUltCodBarMora", gxTv_SdtTNUC007_Empultcodbarmora, false);
         AddObjectProperty("EmpSucEmlImpressao", gxTv_SdtTNUC007_Empsucemlimpressao, false);
         AddObjectProperty("EmpHstRetLinks", gxTv_SdtTNUC007_Emphstretlinks, false);
         AddObjectProperty("EmpSucVerDadLimpeza", gxTv_SdtTNUC007_Empsucverdadlimpeza, false);
         AddObjectProperty("EmpImpMedPagamento", gxTv_SdtTNUC007_Empimpmedpagamento, false);
         AddObjectProperty("EmpCerFchVencimiento", DateTimeUtil.TToC2( gxTv_SdtTNUC007_Empcerfchvencimiento), false);
         AddObjectProperty("EmpPersonalizacionAdenda", gxTv_SdtTNUC007_Emppersonalizacionadenda, false);
         AddObjectProperty("EmpPersonalizacionIDCompra", gxTv_SdtTNUC007_Emppersonalizacionidcompra, false);
         AddObjectProperty("EmpPersoTpoOperacion", gxTv_SdtTNUC007_Emppersotpooperacion, false);
         AddObjectProperty("EmpPersoMntBruto", gxTv_SdtTNUC007_Emppersomntbruto, false);
         AddObjectProperty("EmpMigradaNube", gxTv_SdtTNUC007_Empmigradanube, false);
         AddObjectProperty("EmpPersonalizacionMoneda", gxTv_SdtTNUC007_Emppersonalizacionmoneda, false);
         AddObjectProperty("EmpBase64PDF", gxTv_SdtTNUC007_Empbase64pdf, false);
         AddObjectProperty("EmpWebSincronizar", gxTv_SdtTNUC007_Empwebsincronizar, false);
         AddObjectProperty("EmpWebSncTicket", gxTv_SdtTNUC007_Empwebsncticket, false);
         AddObjectProperty("EmpWebSncFactura", gxTv_SdtTNUC007_Empwebsncfactura, false);
         AddObjectProperty("EmpWebSncRemito", gxTv_SdtTNUC007_Empwebsncremito, false);
         AddObjectProperty("EmpWebSncResguardo", gxTv_SdtTNUC007_Empwebsncresguardo, false);
         AddObjectProperty("EmpWebSncBoleta", gxTv_SdtTNUC007_Empwebsncboleta, false);
         AddObjectProperty("EmpCFEDatosAvanzados", gxTv_SdtTNUC007_Empcfedatosavanzados, false);
         AddObjectProperty("EmpValidarDadosV15", gxTv_SdtTNUC007_Empvalidardadosv15, false);
         AddObjectProperty("EmpImpNvoFormato", gxTv_SdtTNUC007_Empimpnvoformato, false);
         AddObjectProperty("EmpImpColCodigo", gxTv_SdtTNUC007_Empimpcolcodigo, false);
         AddObjectProperty("EmpImpIndFaturacao", gxTv_SdtTNUC007_Empimpindfaturacao, false);
         AddObjectProperty("EmpImpParceiro", gxTv_SdtTNUC007_Empimpparceiro, false);
         AddObjectProperty("EmpSucStatus", gxTv_SdtTNUC007_Empsucstatus, false);
         AddObjectProperty("EmpIntXMLAdenda", gxTv_SdtTNUC007_Empintxmladenda, false);
         AddObjectProperty("EmpImpDadosEmissor", gxTv_SdtTNUC007_Empimpdadosemissor, false);
         AddObjectProperty("EmpImpDadosEmissorA5", gxTv_SdtTNUC007_Empimpdadosemissora5, false);
         AddObjectProperty("EmpImpCotacao", gxTv_SdtTNUC007_Empimpcotacao, false);
         AddObjectProperty("EmpImpMontoTotal", gxTv_SdtTNUC007_Empimpmontototal, false);
         AddObjectProperty("EmpImpDtaVenCAE", gxTv_SdtTNUC007_Empimpdtavencae, false);
         AddObjectProperty("EmpSucVerDados", gxTv_SdtTNUC007_Empsucverdados, false);
         AddObjectProperty("EmpImpDesRecItens", gxTv_SdtTNUC007_Empimpdesrecitens, false);
         AddObjectProperty("EmpImpFonte", gxTv_SdtTNUC007_Empimpfonte, false);
         AddObjectProperty("EmpImpPercIVARollo", gxTv_SdtTNUC007_Empimppercivarollo, false);
         AddObjectProperty("EmpImpSubTotTopoHoja", gxTv_SdtTNUC007_Empimpsubtottopohoja, false);
         AddObjectProperty("EmpImpDescRecAcimaNetoHoja", gxTv_SdtTNUC007_Empimpdescrecacimanetohoja, false);
         AddObjectProperty("EmpImpSubTotTopoRollo110", gxTv_SdtTNUC007_Empimpsubtottoporollo110, false);
         AddObjectProperty("EmpImpDescRecAcimaNetoRollo110", gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110, false);
         AddObjectProperty("EmpImpDestacarAdenda", gxTv_SdtTNUC007_Empimpdestacaradenda, false);
         AddObjectProperty("EmpImpAdendaAbajoTot", gxTv_SdtTNUC007_Empimpadendaabajotot, false);
         AddObjectProperty("EmpImpMontoTotalA5", gxTv_SdtTNUC007_Empimpmontototala5, false);
         AddObjectProperty("EmpImpSubTotTopoA5", gxTv_SdtTNUC007_Empimpsubtottopoa5, false);
         AddObjectProperty("EmpImpDescRecAcimaNetoA5", gxTv_SdtTNUC007_Empimpdescrecacimanetoa5, false);
         AddObjectProperty("EmpCasaPrincipal", gxTv_SdtTNUC007_Empcasaprincipal, false);
         AddObjectProperty("EmpImpValorPesoVuelto", gxTv_SdtTNUC007_Empimpvalorpesovuelto, false);
         AddObjectProperty("EmpCodigo", gxTv_SdtTNUC007_Empcodigo, false);
         AddObjectProperty("EmpImpColCodigoA5", gxTv_SdtTNUC007_Empimpcolcodigoa5, false);
         AddObjectProperty("EmpImpQuaIndFaturacao", gxTv_SdtTNUC007_Empimpquaindfaturacao, false);
         AddObjectProperty("EmpPersonalizacionFmaPagamento", gxTv_SdtTNUC007_Emppersonalizacionfmapagamento, false);
         AddObjectProperty("EmpImpQtdPreServico", gxTv_SdtTNUC007_Empimpqtdpreservico, false);
         AddObjectProperty("EmpImpPreUnitServico", gxTv_SdtTNUC007_Empimppreunitservico, false);
         AddObjectProperty("EmpImpIndFaturacaoNoFacturable", gxTv_SdtTNUC007_Empimpindfaturacaonofacturable, false);
         AddObjectProperty("EmpImpRcpEndDstEntrega", gxTv_SdtTNUC007_Empimprcpenddstentrega, false);
         AddObjectProperty("EmpImpRolloCodigo", gxTv_SdtTNUC007_Empimprollocodigo, false);
         AddObjectProperty("EmpImpFormatoDecimales", gxTv_SdtTNUC007_Empimpformatodecimales, false);
         AddObjectProperty("EmpImpSinalDescRec", gxTv_SdtTNUC007_Empimpsinaldescrec, false);
         AddObjectProperty("EmpImpValCFEReferencia", gxTv_SdtTNUC007_Empimpvalcfereferencia, false);
         AddObjectProperty("EmpImpPercIVAA4", gxTv_SdtTNUC007_Empimppercivaa4, false);
         AddObjectProperty("EmpImpCFEInfAdicional", gxTv_SdtTNUC007_Empimpcfeinfadicional, false);
         AddObjectProperty("EmpImpEmiInfAdicional", gxTv_SdtTNUC007_Empimpemiinfadicional, false);
         AddObjectProperty("EmpImpRcpInfAdiRecep", gxTv_SdtTNUC007_Empimprcpinfadirecep, false);
         AddObjectProperty("EmpImpCFEIteDescricao", gxTv_SdtTNUC007_Empimpcfeitedescricao, false);
         AddObjectProperty("EmpImpIteRetPercInfoAdicional", gxTv_SdtTNUC007_Empimpiteretpercinfoadicional, false);
         // EmpPermiteEliminarDoc is the last scalar; it has neither a _Z nor an _N member, so it
         // never appears in the state block below.
         AddObjectProperty("EmpPermiteEliminarDoc", gxTv_SdtTNUC007_Emppermiteeliminardoc, false);
         // The null test reads the backing field, not gxTpr_Codigossucursal, so ToJSON never
         // creates a collection. A collection that was never read or set is left out of the JSON,
         // while one already created is written even when empty.
         if ( gxTv_SdtTNUC007_Codigossucursal != null )
         {
            // Unlike the scalars, the collections receive the caller's includeState as the third
            // argument, so the same choice is passed along with them.
            AddObjectProperty("CodigosSucursal", gxTv_SdtTNUC007_Codigossucursal, includeState);
         }
         if ( gxTv_SdtTNUC007_Meiospagamento != null )
         {
            AddObjectProperty("MeiosPagamento", gxTv_SdtTNUC007_Meiospagamento, includeState);
         }
         if ( gxTv_SdtTNUC007_Produtos != null )
         {
            AddObjectProperty("Produtos", gxTv_SdtTNUC007_Produtos, includeState);
         }
         // The state block writes Mode, then every _Z member, then every _N flag; ToJSON(false) on
         // a fresh instance, for example, emits no Mode at all.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC007_Mode, false);
            AddObjectProperty("EmpNomComercial_Z", gxTv_SdtTNUC007_Empnomcomercial_Z, false);
            AddObjectProperty("EmpRuc_Z", gxTv_SdtTNUC007_Empruc_Z, false);
            AddObjectProperty("EmpTelefone_Z", gxTv_SdtTNUC007_Emptelefone_Z, false);
            AddObjectProperty("EmpTelefone2_Z", gxTv_SdtTNUC007_Emptelefone2_Z, false);
            AddObjectProperty("EmpCodDGISucursal_Z", gxTv_SdtTNUC007_Empcoddgisucursal_Z, false);
            AddObjectProperty("EmpNomSucursal_Z", gxTv_SdtTNUC007_Empnomsucursal_Z, false);
            AddObjectProperty("EmpCidade_Z", gxTv_SdtTNUC007_Empcidade_Z, false);
            AddObjectProperty("EmpDepartamento_Z", gxTv_SdtTNUC007_Empdepartamento_Z, false);
            AddObjectProperty("EmpDomFiscal_Z", gxTv_SdtTNUC007_Empdomfiscal_Z, false);
            AddObjectProperty("EmpLimiteCAE_Z", gxTv_SdtTNUC007_Emplimitecae_Z, false);
            AddObjectProperty("EmpTxtLimiteCAE_Z", gxTv_SdtTNUC007_Emptxtlimitecae_Z, false);
            AddObjectProperty("EmpEmailResponsavel_Z", gxTv_SdtTNUC007_Empemailresponsavel_Z, false);
            AddObjectProperty("EmpLogo_Z", gxTv_SdtTNUC007_Emplogo_Z, false);
            AddObjectProperty("EmpLogoTipo_Z", gxTv_SdtTNUC007_Emplogotipo_Z, false);
            AddObjectProperty("EmpWebRepCodLogo_Z", gxTv_SdtTNUC007_Empwebrepcodlogo_Z, false);
            AddObjectProperty("EmpRepImpLogo_Z", gxTv_SdtTNUC007_Emprepimplogo_Z, false);
            AddObjectProperty("EmpRepImpLogoTipo_Z", gxTv_SdtTNUC007_Emprepimplogotipo_Z, false);
            AddObjectProperty("EmpWebRepCodRepImpLogo_Z", gxTv_SdtTNUC007_Empwebrepcodrepimplogo_Z, false);
            AddObjectProperty("EmpWebLogo_Z", gxTv_SdtTNUC007_Empweblogo_Z, false);
            AddObjectProperty("EmpWebLogoTipo_Z", gxTv_SdtTNUC007_Empweblogotipo_Z, false);
            AddObjectProperty("EmpWebRepCodWebLogo_Z", gxTv_SdtTNUC007_Empwebrepcodweblogo_Z, false);
            AddObjectProperty("EmpFormaEnvio_Z", gxTv_SdtTNUC007_Empformaenvio_Z, false);
            AddObjectProperty("EmpFormaEnvioOld_Z", gxTv_SdtTNUC007_Empformaenvioold_Z, false);
            AddObjectProperty("EmpChaveAcesso_Z", gxTv_SdtTNUC007_Empchaveacesso_Z, false);
            AddObjectProperty("EmpImpPadrao_Z", gxTv_SdtTNUC007_Empimppadrao_Z, false);
            AddObjectProperty("EmpImpTipo_Z", gxTv_SdtTNUC007_Empimptipo_Z, false);
            AddObjectProperty("EmpDirPDF_Z", gxTv_SdtTNUC007_Empdirpdf_Z, false);
            AddObjectProperty("EmpGerDirPDF_Z", gxTv_SdtTNUC007_Empgerdirpdf_Z, false);
            AddObjectProperty("EmpBase64QRCode_Z", gxTv_SdtTNUC007_Empbase64qrcode_Z, false);
            AddObjectProperty("EmpFrmRetXMLEE_Z", gxTv_SdtTNUC007_Empfrmretxmlee_Z, false);
            AddObjectProperty("EmpDirXML_Z", gxTv_SdtTNUC007_Empdirxml_Z, false);
            AddObjectProperty("EmpEndDorraviaWeb_Z", gxTv_SdtTNUC007_Empenddorraviaweb_Z, false);
            AddObjectProperty("EmpHstInvWeb_Z", gxTv_SdtTNUC007_Emphstinvweb_Z, false);
            AddObjectProperty("EmpWebCodigo_Z", gxTv_SdtTNUC007_Empwebcodigo_Z, false);
            // The _Z dates go through the same TToC2 conversion as the current dates, so a value
            // and its _Z copy appear in one text form.
            AddObjectProperty("EmpFchHorCambiado_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC007_Empfchhorcambiado_Z), false);
            AddObjectProperty("EmpDtaHraLimpeza_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC007_Empdtahralimpeza_Z), false);
            AddObjectProperty("EmpEmiInfAdicional_Z", gxTv_SdtTNUC007_Empemiinfadicional_Z, false);
            AddObjectProperty("EmpImpParSoftware_Z", gxTv_SdtTNUC007_Empimpparsoftware_Z, false);
            AddObjectProperty("EmpImpSitio_Z", gxTv_SdtTNUC007_Empimpsitio_Z, false);
            AddObjectProperty("EmpImpEmail_Z", gxTv_SdtTNUC007_Empimpemail_Z, false);
            AddObjectProperty("EmpUltCodBarCasa_Z", gxTv_SdtTNUC007_Empultcodbarcasa_Z, false);
            AddObjectProperty("EmpUltCodBarCodEmpresa_Z", gxTv_SdtTNUC007_Empultcodbarcodempresa_Z, false);
            AddObjectProperty("EmpUltCodBarCuenta_Z", gxTv_SdtTNUC007_Empultcodbarcuenta_Z, false);
            AddObjectProperty("EmpUltCodBarMora_Z", gxTv_SdtTNUC007_Empultcodbarmora_Z, false);
            AddObjectProperty("EmpSucEmlImpressao_Z", gxTv_SdtTNUC007_Empsucemlimpressao_Z, false);
            AddObjectProperty("EmpHstRetLinks_Z", gxTv_SdtTNUC007_Emphstretlinks_Z, false);
            AddObjectProperty("EmpSucVerDadLimpeza_Z", gxTv_SdtTNUC007_Empsucverdadlimpeza_Z, false);
            AddObjectProperty("EmpImpMedPagamento_Z", gxTv_SdtTNUC007_Empimpmedpagamento_Z, false);
            AddObjectProperty("EmpCerFchVencimiento_Z", DateTimeUtil.TToC2( gxTv_SdtTNUC007_Empcerfchvencimiento_Z), false);
            AddObjectProperty("EmpPersonalizacionIDCompra_Z", gxTv_SdtTNUC007_Emppersonalizacionidcompra_Z, false);
            AddObjectProperty("EmpPersoTpoOperacion_Z", gxTv_SdtTNUC007_Emppersotpooperacion_Z, false);
            AddObjectProperty("EmpPersoMntBruto_Z", gxTv_SdtTNUC007_Emppersomntbruto_Z, false);
            AddObjectProperty("EmpMigradaNube_Z", gxTv_SdtTNUC007_Empmigradanube_Z, false);
            AddObjectProperty("EmpPersonalizacionMoneda_Z", gxTv_SdtTNUC007_Emppersonalizacionmoneda_Z, false);
            AddObjectProperty("EmpBase64PDF_Z", gxTv_SdtTNUC007_Empbase64pdf_Z, false);
            AddObjectProperty("EmpWebSincronizar_Z", gxTv_SdtTNUC007_Empwebsincronizar_Z, false);
            AddObjectProperty("EmpWebSncTicket_Z", gxTv_SdtTNUC007_Empwebsncticket_Z, false);
            AddObjectProperty("EmpWebSncFactura_Z", gxTv_SdtTNUC007_Empwebsncfactura_Z, false);
            AddObjectProperty("EmpWebSncRemito_Z", gxTv_SdtTNUC007_Empwebsncremito_Z, false);
            AddObjectProperty("EmpWebSncResguardo_Z", gxTv_SdtTNUC007_Empwebsncresguardo_Z, false);
            AddObjectProperty("EmpWebSncBoleta_Z", gxTv_SdtTNUC007_Empwebsncboleta_Z, false);
            AddObjectProperty("EmpCFEDatosAvanzados_Z", gxTv_SdtTNUC007_Empcfedatosavanzados_Z, false);
            AddObjectProperty("EmpValidarDadosV15_Z", gxTv_SdtTNUC007_Empvalidardadosv15_Z, false);
            AddObjectProperty("EmpImpNvoFormato_Z", gxTv_SdtTNUC007_Empimpnvoformato_Z, false);
            AddObjectProperty("EmpImpColCodigo_Z", gxTv_SdtTNUC007_Empimpcolcodigo_Z, false);
            AddObjectProperty("EmpImpIndFaturacao_Z", gxTv_SdtTNUC007_Empimpindfaturacao_Z, false);
            AddObjectProperty("EmpImpParceiro_Z", gxTv_SdtTNUC007_Empimpparceiro_Z, false);
            AddObjectProperty("EmpSucStatus_Z", gxTv_SdtTNUC007_Empsucstatus_Z, false);
            AddObjectProperty("EmpIntXMLAdenda_Z", gxTv_SdtTNUC007_Empintxmladenda_Z, false);
            AddObjectProperty("EmpImpDadosEmissor_Z", gxTv_SdtTNUC007_Empimpdadosemissor_Z, false);
            AddObjectProperty("EmpImpDadosEmissorA5_Z", gxTv_SdtTNUC007_Empimpdadosemissora5_Z, false);
            AddObjectProperty("EmpImpCotacao_Z", gxTv_SdtTNUC007_Empimpcotacao_Z, false);
            AddObjectProperty("EmpImpMontoTotal_Z", gxTv_SdtTNUC007_Empimpmontototal_Z, false);
            AddObjectProperty("EmpImpDtaVenCAE_Z", gxTv_SdtTNUC007_Empimpdtavencae_Z, false);
            AddObjectProperty("EmpSucVerDados_Z", gxTv_SdtTNUC007_Empsucverdados_Z, false);
            AddObjectProperty("EmpImpDesRecItens_Z", gxTv_SdtTNUC007_Empimpdesrecitens_Z, false);
            AddObjectProperty("EmpImpFonte_Z", gxTv_SdtTNUC007_Empimpfonte_Z, false);
            AddObjectProperty("EmpImpPercIVARollo_Z", gxTv_SdtTNUC007_Empimppercivarollo_Z, false);
            AddObjectProperty("EmpImpSubTotTopoHoja_Z", gxTv_SdtTNUC007_Empimpsubtottopohoja_Z, false);
            AddObjectProperty("EmpImpDescRecAcimaNetoHoja_Z", gxTv_SdtTNUC007_Empimpdescrecacimanetohoja_Z, false);
            AddObjectProperty("EmpImpSubTotTopoRollo110_Z", gxTv_SdtTNUC007_Empimpsubtottoporollo110_Z, false);
            AddObjectProperty("EmpImpDescRecAcimaNetoRollo110_Z", gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110_Z, false);
            AddObjectProperty("EmpImpDestacarAdenda_Z", gxTv_SdtTNUC007_Empimpdestacaradenda_Z, false);
            AddObjectProperty("EmpImpAdendaAbajoTot_Z", gxTv_SdtTNUC007_Empimpadendaabajotot_Z, false);
            AddObjectProperty("EmpImpMontoTotalA5_Z", gxTv_SdtTNUC007_Empimpmontototala5_Z, false);
            AddObjectProperty("EmpImpSubTotTopoA5_Z", gxTv_SdtTNUC007_Empimpsubtottopoa5_Z, false);
            AddObjectProperty("EmpImpDescRecAcimaNetoA5_Z", gxTv_SdtTNUC007_Empimpdescrecacimanetoa5_Z, false);
            AddObjectProperty("EmpCasaPrincipal_Z", gxTv_SdtTNUC007_Empcasaprincipal_Z, false);
            AddObjectProperty("EmpImpValorPesoVuelto_Z", gxTv_SdtTNUC007_Empimpvalorpesovuelto_Z, false);
            AddObjectProperty("EmpCodigo_Z", gxTv_SdtTNUC007_Empcodigo_Z, false);
            AddObjectProperty("EmpImpColCodigoA5_Z", gxTv_SdtTNUC007_Empimpcolcodigoa5_Z, false);
            AddObjectProperty("EmpImpQuaIndFaturacao_Z", gxTv_SdtTNUC007_Empimpquaindfaturacao_Z, false);
            AddObjectProperty("EmpPersonalizacionFmaPagamento_Z", gxTv_SdtTNUC007_Emppersonalizacionfmapagamento_Z, false);
            AddObjectProperty("EmpImpQtdPreServico_Z", gxTv_SdtTNUC007_Empimpqtdpreservico_Z, false);
            AddObjectProperty("EmpImpPreUnitServico_Z", gxTv_SdtTNUC007_Empimppreunitservico_Z, false);
            AddObjectProperty("EmpImpIndFaturacaoNoFacturable_Z", gxTv_SdtTNUC007_Empimpindfaturacaonofacturable_Z, false);
            AddObjectProperty("EmpImpRcpEndDstEntrega_Z", gxTv_SdtTNUC007_Empimprcpenddstentrega_Z, false);
            AddObjectProperty("EmpImpRolloCodigo_Z", gxTv_SdtTNUC007_Empimprollocodigo_Z, false);
            AddObjectProperty("EmpImpFormatoDecimales_Z", gxTv_SdtTNUC007_Empimpformatodecimales_Z, false);
            AddObjectProperty("EmpImpSinalDescRec_Z", gxTv_SdtTNUC007_Empimpsinaldescrec_Z, false);
            AddObjectProperty("EmpImpValCFEReferencia_Z", gxTv_SdtTNUC007_Empimpvalcfereferencia_Z, false);
            AddObjectProperty("EmpImpPercIVAA4_Z", gxTv_SdtTNUC007_Empimppercivaa4_Z, false);
            AddObjectProperty("EmpImpCFEInfAdicional_Z", gxTv_SdtTNUC007_Empimpcfeinfadicional_Z, false);
            AddObjectProperty("EmpImpEmiInfAdicional_Z", gxTv_SdtTNUC007_Empimpemiinfadicional_Z, false);
            AddObjectProperty("EmpImpRcpInfAdiRecep_Z", gxTv_SdtTNUC007_Empimprcpinfadirecep_Z, false);
            AddObjectProperty("EmpImpCFEIteDescricao_Z", gxTv_SdtTNUC007_Empimpcfeitedescricao_Z, false);
            AddObjectProperty("EmpImpIteRetPercInfoAdicional_Z", gxTv_SdtTNUC007_Empimpiteretpercinfoadicional_Z, false);
            // Null flags are shorts written as plain numbers. On a fresh instance all of them are
            // 0, because initialize sets none and C# defaults a short to 0.
            AddObjectProperty("EmpTelefone_N", gxTv_SdtTNUC007_Emptelefone_N, false);
            AddObjectProperty("EmpTelefone2_N", gxTv_SdtTNUC007_Emptelefone2_N, false);
            AddObjectProperty("EmpCodDGISucursal_N", gxTv_SdtTNUC007_Empcoddgisucursal_N, false);
            AddObjectProperty("EmpLimiteCAE_N", gxTv_SdtTNUC007_Emplimitecae_N, false);
            AddObjectProperty("EmpTxtLimiteCAE_N", gxTv_SdtTNUC007_Emptxtlimitecae_N, false);
            AddObjectProperty("EmpEmailResponsavel_N", gxTv_SdtTNUC007_Empemailresponsavel_N, false);
            AddObjectProperty("EmpLogo_N", gxTv_SdtTNUC007_Emplogo_N, false);
            AddObjectProperty("EmpLogoTipo_N", gxTv_SdtTNUC007_Emplogotipo_N, false);
            AddObjectProperty("EmpWebRepCodLogo_N", gxTv_SdtTNUC007_Empwebrepcodlogo_N, false);
            AddObjectProperty("EmpRepImpLogo_N", gxTv_SdtTNUC007_Emprepimplogo_N, false);
            AddObjectProperty("EmpRepImpLogoTipo_N", gxTv_SdtTNUC007_Emprepimplogotipo_N, false);
            AddObjectProperty("EmpWebRepCodRepImpLogo_N", gxTv_SdtTNUC007_Empwebrepcodrepimplogo_N, false);
            AddObjectProperty("EmpWebLogo_N", gxTv_SdtTNUC007_Empweblogo_N, false);
            AddObjectProperty("EmpWebLogoTipo_N", gxTv_SdtTNUC007_Empweblogotipo_N, false);
            AddObjectProperty("EmpWebRepCodWebLogo_N", gxTv_SdtTNUC007_Empwebrepcodweblogo_N, false);
            AddObjectProperty("EmpFormaEnvioOld_N", gxTv_SdtTNUC007_Empformaenvioold_N, false);
            AddObjectProperty("EmpImpPadrao_N", gxTv_SdtTNUC007_Empimppadrao_N, false);
            AddObjectProperty("EmpImpTipo_N", gxTv_SdtTNUC007_Empimptipo_N, false);
            AddObjectProperty("EmpDirPDF_N", gxTv_SdtTNUC007_Empdirpdf_N, false);
            AddObjectProperty("EmpGerDirPDF_N", gxTv_SdtTNUC007_Empgerdirpdf_N, false);
            AddObjectProperty("EmpBase64QRCode_N", gxTv_SdtTNUC007_Empbase64qrcode_N, false);
            AddObjectProperty("EmpFrmRetXMLEE_N", gxTv_SdtTNUC007_Empfrmretxmlee_N, false);
            AddObjectProperty("EmpDirXML_N", gxTv_SdtTNUC007_Empdirxml_N, false);
            AddObjectProperty("EmpEndDorraviaWeb_N", gxTv_SdtTNUC007_Empenddorraviaweb_N, false);
            AddObjectProperty("EmpHstInvWeb_N", gxTv_SdtTNUC007_Emphstinvweb_N, false);
            AddObjectProperty("EmpWebCodigo_N", gxTv_SdtTNUC007_Empwebcodigo_N, false);
            AddObjectProperty("EmpFchHorCambiado_N", gxTv_SdtTNUC007_Empfchhorcambiado_N, false);
            AddObjectProperty("EmpDtaHraLimpeza_N", gxTv_SdtTNUC007_Empdtahralimpeza_N, false);
            AddObjectProperty("EmpEmiInfAdicional_N", gxTv_SdtTNUC007_Empemiinfadicional_N, false);
            AddObjectProperty("EmpImpParSoftware_N", gxTv_SdtTNUC007_Empimpparsoftware_N, false);
            AddObjectProperty("EmpImpSitio_N", gxTv_SdtTNUC007_Empimpsitio_N, false);
            AddObjectProperty("EmpImpEmail_N", gxTv_SdtTNUC007_Empimpemail_N, false);
            AddObjectProperty("EmpUltCodBarCasa_N", gxTv_SdtTNUC007_Empultcodbarcasa_N, false);
            AddObjectProperty("EmpUltCodBarCodEmpresa_N", gxTv_SdtTNUC007_Empultcodbarcodempresa_N, false);
            AddObjectProperty("EmpUltCodBarCuenta_N", gxTv_SdtTNUC007_Empultcodbarcuenta_N, false);
            AddObjectProperty("EmpUltCodBarMora_N", gxTv_SdtTNUC007_Empultcodbarmora_N, false);
            AddObjectProperty("EmpSucEmlImpressao_N", gxTv_SdtTNUC007_Empsucemlimpressao_N, false);
            AddObjectProperty("EmpHstRetLinks_N", gxTv_SdtTNUC007_Emphstretlinks_N, false);
            AddObjectProperty("EmpSucVerDadLimpeza_N", gxTv_SdtTNUC007_Empsucverdadlimpeza_N, false);
            AddObjectProperty("EmpImpMedPagamento_N", gxTv_SdtTNUC007_Empimpmedpagamento_N, false);
            AddObjectProperty("EmpCerFchVencimiento_N", gxTv_SdtTNUC007_Empcerfchvencimiento_N, false);
            AddObjectProperty("EmpPersonalizacionAdenda_N", gxTv_SdtTNUC007_Emppersonalizacionadenda_N, false);
            AddObjectProperty("EmpPersonalizacionIDCompra_N", gxTv_SdtTNUC007_Emppersonalizacionidcompra_N, false);
            AddObjectProperty("EmpPersoTpoOperacion_N", gxTv_SdtTNUC007_Emppersotpooperacion_N, false);
            AddObjectProperty("EmpPersoMntBruto_N", gxTv_SdtTNUC007_Emppersomntbruto_N, false);
            AddObjectProperty("EmpMigradaNube_N", gxTv_SdtTNUC007_Empmigradanube_N, false);
            AddObjectProperty("EmpPersonalizacionMoneda_N", gxTv_SdtTNUC007_Emppersonalizacionmoneda_N, false);
            AddObjectProperty("EmpBase64PDF_N", gxTv_SdtTNUC007_Empbase64pdf_N, false);
            AddObjectProperty("EmpImpCotacao_N", gxTv_SdtTNUC007_Empimpcotacao_N, false);
            AddObjectProperty("EmpImpMontoTotal_N", gxTv_SdtTNUC007_Empimpmontototal_N, false);
            AddObjectProperty("EmpImpDtaVenCAE_N", gxTv_SdtTNUC007_Empimpdtavencae_N, false);
            AddObjectProperty("EmpSucVerDados_N", gxTv_SdtTNUC007_Empsucverdados_N, false);
            AddObjectProperty("EmpImpFonte_N", gxTv_SdtTNUC007_Empimpfonte_N, false);
            AddObjectProperty("EmpImpPercIVARollo_N", gxTv_SdtTNUC007_Empimppercivarollo_N, false);
            AddObjectProperty("EmpImpSubTotTopoHoja_N", gxTv_SdtTNUC007_Empimpsubtottopohoja_N, false);
            AddObjectProperty("EmpImpDescRecAcimaNetoHoja_N", gxTv_SdtTNUC007_Empimpdescrecacimanetohoja_N, false);
            AddObjectProperty("EmpImpSubTotTopoRollo110_N", gxTv_SdtTNUC007_Empimpsubtottoporollo110_N, false);
            AddObjectProperty("EmpImpDescRecAcimaNetoRollo110_N", gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110_N, false);
            AddObjectProperty("EmpImpDestacarAdenda_N", gxTv_SdtTNUC007_Empimpdestacaradenda_N, false);
            AddObjectProperty("EmpCodigo_N", gxTv_SdtTNUC007_Empcodigo_N, false);
            AddObjectProperty("EmpImpColCodigoA5_N", gxTv_SdtTNUC007_Empimpcolcodigoa5_N, false);
            AddObjectProperty("EmpImpQuaIndFaturacao_N", gxTv_SdtTNUC007_Empimpquaindfaturacao_N, false);
            AddObjectProperty("EmpPersonalizacionFmaPagamento_N", gxTv_SdtTNUC007_Emppersonalizacionfmapagamento_N, false);
            AddObjectProperty("EmpImpQtdPreServico_N", gxTv_SdtTNUC007_Empimpqtdpreservico_N, false);
            AddObjectProperty("EmpImpPreUnitServico_N", gxTv_SdtTNUC007_Empimppreunitservico_N, false);
            AddObjectProperty("EmpImpIndFaturacaoNoFacturable_N", gxTv_SdtTNUC007_Empimpindfaturacaonofacturable_N, false);
            AddObjectProperty("EmpImpRcpEndDstEntrega_N", gxTv_SdtTNUC007_Empimprcpenddstentrega_N, false);
            AddObjectProperty("EmpImpRolloCodigo_N", gxTv_SdtTNUC007_Empimprollocodigo_N, false);
            AddObjectProperty("EmpImpFormatoDecimales_N", gxTv_SdtTNUC007_Empimpformatodecimales_N, false);
            AddObjectProperty("EmpImpSinalDescRec_N", gxTv_SdtTNUC007_Empimpsinaldescrec_N, false);
            AddObjectProperty("EmpImpValCFEReferencia_N", gxTv_SdtTNUC007_Empimpvalcfereferencia_N, false);
            AddObjectProperty("EmpImpPercIVAA4_N", gxTv_SdtTNUC007_Empimppercivaa4_N, false);
            AddObjectProperty("EmpImpCFEInfAdicional_N", gxTv_SdtTNUC007_Empimpcfeinfadicional_N, false);
            AddObjectProperty("EmpImpEmiInfAdicional_N", gxTv_SdtTNUC007_Empimpemiinfadicional_N, false);
            AddObjectProperty("EmpImpRcpInfAdiRecep_N", gxTv_SdtTNUC007_Empimprcpinfadirecep_N, false);
            AddObjectProperty("EmpImpCFEIteDescricao_N", gxTv_SdtTNUC007_Empimpcfeitedescricao_N, false);
            AddObjectProperty("EmpImpIteRetPercInfoAdicional_N", gxTv_SdtTNUC007_Empimpiteretpercinfoadicional_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// EmpNomComercial has no null flag, so its setter only stores the reference and reports
      /// Empnomcomercial to SetDirty. A null assigned here stays null, because only initialize
      /// replaces it with an empty string.
      /// </summary>
      [SoapElement(ElementName="EmpNomComercial" )]
      [XmlElement(ElementName="EmpNomComercial"  )]
      public string gxTpr_Empnomcomercial
      {
         get {
            return gxTv_SdtTNUC007_Empnomcomercial ;
         }
         set {
            gxTv_SdtTNUC007_Empnomcomercial = value;
            SetDirty("Empnomcomercial");
         }
      }

      /// <summary>
      /// EmpRuc is kept as free text with no flag, length check or trimming, so ToJSON later writes
      /// exactly the string the caller assigned.
      /// </summary>
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtTNUC007_Empruc ;
         }
         set {
            gxTv_SdtTNUC007_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EmpTelefone" )]
      [XmlElement(ElementName="EmpTelefone"  )]
      public string gxTpr_Emptelefone
      {
         get {
            return gxTv_SdtTNUC007_Emptelefone ;
         }
         set {
            // This is the first attribute with a null flag. The setter clears the flag before
            // storing, so any assignment, even an empty string, counts as a value: with the flag
            // at 1, assigning an empty string leaves the flag at 0, and ToJSON with state shows
            // EmpTelefone_N as 0.
            gxTv_SdtTNUC007_Emptelefone_N = 0;
            gxTv_SdtTNUC007_Emptelefone = value;
            SetDirty("Emptelefone");
         }
      }

      /// <summary>
      /// EmpTelefone2 has its own flag, so writing it leaves EmpTelefone_N untouched. With both
      /// flags at 1, assigning only this property gives EmpTelefone_N 1 and EmpTelefone2_N 0.
      /// </summary>
      [SoapElement(ElementName="EmpTelefone2" )]
      [XmlElement(ElementName="EmpTelefone2"  )]
      public string gxTpr_Emptelefone2
      {
         get {
            return gxTv_SdtTNUC007_Emptelefone2 ;
         }
         set {
            gxTv_SdtTNUC007_Emptelefone2_N = 0;
            gxTv_SdtTNUC007_Emptelefone2 = value;
            SetDirty("Emptelefone2");
         }
      }

      /// <summary>
      /// A short-typed attribute, so values span -32768 to 32767. A caller holding an int such as
      /// 40000 must cast it, and in an unchecked context that cast wraps to -25536 before this
      /// setter runs.
      /// </summary>
      [SoapElement(ElementName="EmpCodDGISucursal" )]
      [XmlElement(ElementName="EmpCodDGISucursal"  )]
      public short gxTpr_Empcoddgisucursal
      {
         get {
            return gxTv_SdtTNUC007_Empcoddgisucursal ;
         }
         set {
            // Clearing the flag here undoes gxTv_SdtTNUC007_Empcoddgisucursal_SetNull. After
            // SetNull and then an assignment of 0, the value is still 0 but the attribute is no
            // longer flagged null.
            gxTv_SdtTNUC007_Empcoddgisucursal_N = 0;
            gxTv_SdtTNUC007_Empcoddgisucursal = value;
            SetDirty("Empcoddgisucursal");
         }
      }

      /// <summary>
      /// EmpNomSucursal has no flag and no SetNull method, so writing an empty string is the only
      /// way to clear it through this class.
      /// </summary>
      [SoapElement(ElementName="EmpNomSucursal" )]
      [XmlElement(ElementName="EmpNomSucursal"  )]
      public string gxTpr_Empnomsucursal
      {
         get {
            return gxTv_SdtTNUC007_Empnomsucursal ;
         }
         set {
            gxTv_SdtTNUC007_Empnomsucursal = value;
            SetDirty("Empnomsucursal");
         }
      }

      /// <summary>
      /// A plain string with no flag. SetDirty receives Empcidade, the lower-case member name used
      /// by every setter here, not the JSON name EmpCidade.
      /// </summary>
      [SoapElement(ElementName="EmpCidade" )]
      [XmlElement(ElementName="EmpCidade"  )]
      public string gxTpr_Empcidade
      {
         get {
            return gxTv_SdtTNUC007_Empcidade ;
         }
         set {
            gxTv_SdtTNUC007_Empcidade = value;
            SetDirty("Empcidade");
         }
      }

      /// <summary>
      /// EmpDepartamento follows the same pattern as the strings before it: no flag, the value
      /// stored as given and the name reported to SetDirty.
      /// </summary>
      [SoapElement(ElementName="EmpDepartamento" )]
      [XmlElement(ElementName="EmpDepartamento"  )]
      public string gxTpr_Empdepartamento
      {
         get {
            return gxTv_SdtTNUC007_Empdepartamento ;
         }
         set {
            gxTv_SdtTNUC007_Empdepartamento = value;
            SetDirty("Empdepartamento");
         }
      }

      /// <summary>
      /// EmpDomFiscal is stored in full with no trimming. ToJSON writes it whether or not state is
      /// requested, and Copy moves it together with its _Z value.
      /// </summary>
      [SoapElement(ElementName="EmpDomFiscal" )]
      [XmlElement(ElementName="EmpDomFiscal"  )]
      public string gxTpr_Empdomfiscal
      {
         get {
            return gxTv_SdtTNUC007_Empdomfiscal ;
         }
         set {
            gxTv_SdtTNUC007_Empdomfiscal = value;
            SetDirty("Empdomfiscal");
         }
      }

      /// <summary>
      /// An int with a null flag, so 0 and null are different states. With the flag at 1 and value
      /// 0 the getter reads 0; assigning 0 here still reads 0 but sets EmpLimiteCAE_N to 0, which
      /// is the only visible difference.
      /// </summary>
      [SoapElement(ElementName="EmpLimiteCAE" )]
      [XmlElement(ElementName="EmpLimiteCAE"  )]
      public int gxTpr_Emplimitecae
      {
         get {
            return gxTv_SdtTNUC007_Emplimitecae ;
         }
         set {
            gxTv_SdtTNUC007_Emplimitecae_N = 0;
            gxTv_SdtTNUC007_Emplimitecae = value;
            SetDirty("Emplimitecae");
         }
      }

      /// <summary>
      /// EmpTxtLimiteCAE keeps its own field and flag. The class does not link it to EmpLimiteCAE,
      /// so writing one never changes the other.
      /// </summary>
      [SoapElement(ElementName="EmpTxtLimiteCAE" )]
      [XmlElement(ElementName="EmpTxtLimiteCAE"  )]
      public string gxTpr_Emptxtlimitecae
      {
         get {
            return gxTv_SdtTNUC007_Emptxtlimitecae ;
         }
         set {
            gxTv_SdtTNUC007_Emptxtlimitecae_N = 0;
            gxTv_SdtTNUC007_Emptxtlimitecae = value;
            SetDirty("Emptxtlimitecae");
         }
      }

      /// <summary>
      /// No format check is made on EmpEmailResponsavel; any string, the empty string included,
      /// clears its flag.
      /// </summary>
      [SoapElement(ElementName="EmpEmailResponsavel" )]
      [XmlElement(ElementName="EmpEmailResponsavel"  )]
      public string gxTpr_Empemailresponsavel
      {
         get {
            return gxTv_SdtTNUC007_Empemailresponsavel ;
         }
         set {
            gxTv_SdtTNUC007_Empemailresponsavel_N = 0;
            gxTv_SdtTNUC007_Empemailresponsavel = value;
            SetDirty("Empemailresponsavel");
         }
      }

      /// <summary>
      /// The logo data comes in three groups, EmpLogo, EmpRepImpLogo and EmpWebLogo, each with a
      /// long, a short Tipo member and a long WebRepCod member. Every setter touches only its own
      /// field and flag, so setting EmpLogo to 9 leaves EmpLogoTipo and its flag as they were.
      /// </summary>
      [SoapElement(ElementName="EmpLogo" )]
      [XmlElement(ElementName="EmpLogo"  )]
      public long gxTpr_Emplogo
      {
         get {
            return gxTv_SdtTNUC007_Emplogo ;
         }
         set {
            gxTv_SdtTNUC007_Emplogo_N = 0;
            gxTv_SdtTNUC007_Emplogo = value;
            SetDirty("Emplogo");
         }
      }

      /// <summary>
      /// EmpLogoTipo has a SetNull counterpart that sets the flag to 1 and the short to 0. This
      /// setter does the reverse for the flag, so whichever of the two ran last decides whether
      /// EmpLogoTipo is flagged null.
      /// </summary>
      [SoapElement(ElementName="EmpLogoTipo" )]
      [XmlElement(ElementName="EmpLogoTipo"  )]
      public short gxTpr_Emplogotipo
      {
         get {
            return gxTv_SdtTNUC007_Emplogotipo ;
         }
         set {
            gxTv_SdtTNUC007_Emplogotipo_N = 0;
            gxTv_SdtTNUC007_Emplogotipo = value;
            SetDirty("Emplogotipo");
         }
      }

      /// <summary>
      /// All nine logo members have a SetNull method. This one can be flagged null either through
      /// that method, which zeroes the number, or by writing 1 to gxTpr_Empwebrepcodlogo_N, which
      /// leaves the stored number in place.
      /// </summary>
      [SoapElement(ElementName="EmpWebRepCodLogo" )]
      [XmlElement(ElementName="EmpWebRepCodLogo"  )]
      public long gxTpr_Empwebrepcodlogo
      {
         get {
            return gxTv_SdtTNUC007_Empwebrepcodlogo ;
         }
         set {
            gxTv_SdtTNUC007_Empwebrepcodlogo_N = 0;
            gxTv_SdtTNUC007_Empwebrepcodlogo = value;
            SetDirty("Empwebrepcodlogo");
         }
      }

      /// <summary>
      /// EmpRepImpLogo is independent of EmpLogo. Copy and ToJSON handle the two separately, and no
      /// setter mirrors one into the other.
      /// </summary>
      [SoapElement(ElementName="EmpRepImpLogo" )]
      [XmlElement(ElementName="EmpRepImpLogo"  )]
      public long gxTpr_Emprepimplogo
      {
         get {
            return gxTv_SdtTNUC007_Emprepimplogo ;
         }
         set {
            gxTv_SdtTNUC007_Emprepimplogo_N = 0;
            gxTv_SdtTNUC007_Emprepimplogo = value;
            SetDirty("Emprepimplogo");
         }
      }

      /// <summary>
      /// A short like the other Tipo members. Writing 0 here gives a value, not a null, because the
      /// flag is cleared first.
      /// </summary>
      [SoapElement(ElementName="EmpRepImpLogoTipo" )]
      [XmlElement(ElementName="EmpRepImpLogoTipo"  )]
      public short gxTpr_Emprepimplogotipo
      {
         get {
            return gxTv_SdtTNUC007_Emprepimplogotipo ;
         }
         set {
            gxTv_SdtTNUC007_Emprepimplogotipo_N = 0;
            gxTv_SdtTNUC007_Emprepimplogotipo = value;
            SetDirty("Emprepimplogotipo");
         }
      }

      /// <summary>
      /// A long, so any 64-bit number is accepted with no range check, and the flag is cleared on
      /// every write.
      /// </summary>
      [SoapElement(ElementName="EmpWebRepCodRepImpLogo" )]
      [XmlElement(ElementName="EmpWebRepCodRepImpLogo"  )]
      public long gxTpr_Empwebrepcodrepimplogo
      {
         get {
            return gxTv_SdtTNUC007_Empwebrepcodrepimplogo ;
         }
         set {
            gxTv_SdtTNUC007_Empwebrepcodrepimplogo_N = 0;
            gxTv_SdtTNUC007_Empwebrepcodrepimplogo = value;
            SetDirty("Empwebrepcodrepimplogo");
         }
      }

      /// <summary>
      /// EmpWebLogo belongs to the third logo group and is handled the same way as the first two:
      /// the flag is cleared, the value stored and Empweblogo reported to SetDirty.
      /// </summary>
      [SoapElement(ElementName="EmpWebLogo" )]
      [XmlElement(ElementName="EmpWebLogo"  )]
      public long gxTpr_Empweblogo
      {
         get {
            return gxTv_SdtTNUC007_Empweblogo ;
         }
         set {
            gxTv_SdtTNUC007_Empweblogo_N = 0;
            gxTv_SdtTNUC007_Empweblogo = value;
            SetDirty("Empweblogo");
         }
      }

      /// <summary>
      /// Clears EmpWebLogoTipo_N on each write; gxTv_SdtTNUC007_Empweblogotipo_SetNull is the
      /// matching way back, and it also resets the short to 0.
      /// </summary>
      [SoapElement(ElementName="EmpWebLogoTipo" )]
      [XmlElement(ElementName="EmpWebLogoTipo"  )]
      public short gxTpr_Empweblogotipo
      {
         get {
            return gxTv_SdtTNUC007_Empweblogotipo ;
         }
         set {
            gxTv_SdtTNUC007_Empweblogotipo_N = 0;
            gxTv_SdtTNUC007_Empweblogotipo = value;
            SetDirty("Empweblogotipo");
         }
      }

      /// <summary>
      /// Besides the nine logo members, only EmpCodDGISucursal and EmpImpPadrao have SetNull
      /// methods. Every other flagged attribute is flagged null by writing its _N property.
      /// </summary>
      [SoapElement(ElementName="EmpWebRepCodWebLogo" )]
      [XmlElement(ElementName="EmpWebRepCodWebLogo"  )]
      public long gxTpr_Empwebrepcodweblogo
      {
         get {
            return gxTv_SdtTNUC007_Empwebrepcodweblogo ;
         }
         set {
            gxTv_SdtTNUC007_Empwebrepcodweblogo_N = 0;
            gxTv_SdtTNUC007_Empwebrepcodweblogo = value;
            SetDirty("Empwebrepcodweblogo");
         }
      }

      /// <summary>
      /// EmpFormaEnvio has no flag, unlike EmpFormaEnvioOld just below, so an empty or null string
      /// is its only way of holding nothing.
      /// </summary>
      [SoapElement(ElementName="EmpFormaEnvio" )]
      [XmlElement(ElementName="EmpFormaEnvio"  )]
      public string gxTpr_Empformaenvio
      {
         get {
            return gxTv_SdtTNUC007_Empformaenvio ;
         }
         set {
            gxTv_SdtTNUC007_Empformaenvio = value;
            SetDirty("Empformaenvio");
         }
      }

      /// <summary>
      /// EmpFormaEnvioOld carries a flag while EmpFormaEnvio does not. Nothing in this class copies
      /// one into the other, so each changes only when its own setter or Copy runs.
      /// </summary>
      [SoapElement(ElementName="EmpFormaEnvioOld" )]
      [XmlElement(ElementName="EmpFormaEnvioOld"  )]
      public string gxTpr_Empformaenvioold
      {
         get {
            return gxTv_SdtTNUC007_Empformaenvioold ;
         }
         set {
            gxTv_SdtTNUC007_Empformaenvioold_N = 0;
            gxTv_SdtTNUC007_Empformaenvioold = value;
            SetDirty("Empformaenvioold");
         }
      }

      /// <summary>
      /// A plain string without a flag. ToJSON writes it on every call, with or without state, and
      /// Copy moves it like any other value.
      /// </summary>
      [SoapElement(ElementName="EmpChaveAcesso" )]
      [XmlElement(ElementName="EmpChaveAcesso"  )]
      public string gxTpr_Empchaveacesso
      {
         get {
            return gxTv_SdtTNUC007_Empchaveacesso ;
         }
         set {
            gxTv_SdtTNUC007_Empchaveacesso = value;
            SetDirty("Empchaveacesso");
         }
      }

      /// <summary>
      /// EmpImpPadrao is the only string attribute with a SetNull method. That method sets the flag
      /// to 1 and the text to an empty string, while this setter sets the flag to 0 whatever text
      /// arrives.
      /// </summary>
      [SoapElement(ElementName="EmpImpPadrao" )]
      [XmlElement(ElementName="EmpImpPadrao"  )]
      public string gxTpr_Empimppadrao
      {
         get {
            return gxTv_SdtTNUC007_Empimppadrao ;
         }
         set {
            gxTv_SdtTNUC007_Empimppadrao_N = 0;
            gxTv_SdtTNUC007_Empimppadrao = value;
            SetDirty("Empimppadrao");
         }
      }

      /// <summary>
      /// A short with a flag but no SetNull method. Flagging it null means writing 1 to
      /// gxTpr_Empimptipo_N, which keeps the current number: with value 3, writing flag 1 still
      /// leaves the getter returning 3.
      /// </summary>
      [SoapElement(ElementName="EmpImpTipo" )]
      [XmlElement(ElementName="EmpImpTipo"  )]
      public short gxTpr_Empimptipo
      {
         get {
            return gxTv_SdtTNUC007_Empimptipo ;
         }
         set {
            gxTv_SdtTNUC007_Empimptipo_N = 0;
            gxTv_SdtTNUC007_Empimptipo = value;
            SetDirty("Empimptipo");
         }
      }

      /// <summary>
      /// EmpDirPDF is stored as given; this class performs no check or normalization on the text.
      /// </summary>
      [SoapElement(ElementName="EmpDirPDF" )]
      [XmlElement(ElementName="EmpDirPDF"  )]
      public string gxTpr_Empdirpdf
      {
         get {
            return gxTv_SdtTNUC007_Empdirpdf ;
         }
         set {
            gxTv_SdtTNUC007_Empdirpdf_N = 0;
            gxTv_SdtTNUC007_Empdirpdf = value;
            SetDirty("Empdirpdf");
         }
      }

      /// <summary>
      /// EmpGerDirPDF has its own flag. EmpDirPDF and EmpGerDirPDF are set, copied and serialized
      /// independently of each other.
      /// </summary>
      [SoapElement(ElementName="EmpGerDirPDF" )]
      [XmlElement(ElementName="EmpGerDirPDF"  )]
      public string gxTpr_Empgerdirpdf
      {
         get {
            return gxTv_SdtTNUC007_Empgerdirpdf ;
         }
         set {
            gxTv_SdtTNUC007_Empgerdirpdf_N = 0;
            gxTv_SdtTNUC007_Empgerdirpdf = value;
            SetDirty("Empgerdirpdf");
         }
      }

      /// <summary>
      /// EmpBase64QRCode is held as a plain string. No decoding or size limit is applied, and the
      /// whole text goes into every ToJSON output.
      /// </summary>
      [SoapElement(ElementName="EmpBase64QRCode" )]
      [XmlElement(ElementName="EmpBase64QRCode"  )]
      public string gxTpr_Empbase64qrcode
      {
         get {
            return gxTv_SdtTNUC007_Empbase64qrcode ;
         }
         set {
            gxTv_SdtTNUC007_Empbase64qrcode_N = 0;
            gxTv_SdtTNUC007_Empbase64qrcode = value;
            SetDirty("Empbase64qrcode");
         }
      }

      /// <summary>
      /// EmpFrmRetXMLEE and the strings that follow up to EmpHstInvWeb share the pattern of strings
      /// with a flag: any assignment clears the flag, then stores the text and marks it dirty.
      /// </summary>
      [SoapElement(ElementName="EmpFrmRetXMLEE" )]
      [XmlElement(ElementName="EmpFrmRetXMLEE"  )]
      public string gxTpr_Empfrmretxmlee
      {
         get {
            return gxTv_SdtTNUC007_Empfrmretxmlee ;
         }
         set {
            gxTv_SdtTNUC007_Empfrmretxmlee_N = 0;
            gxTv_SdtTNUC007_Empfrmretxmlee = value;
            SetDirty("Empfrmretxmlee");
         }
      }

      /// <summary>
      /// EmpDirXML takes any string; an empty one still clears EmpDirXML_N, so empty text and a
      /// null flag remain different states.
      /// </summary>
      [SoapElement(ElementName="EmpDirXML" )]
      [XmlElement(ElementName="EmpDirXML"  )]
      public string gxTpr_Empdirxml
      {
         get {
            return gxTv_SdtTNUC007_Empdirxml ;
         }
         set {
            gxTv_SdtTNUC007_Empdirxml_N = 0;
            gxTv_SdtTNUC007_Empdirxml = value;
            SetDirty("Empdirxml");
         }
      }

      /// <summary>
      /// EmpEndDorraviaWeb is stored unchanged; its flag is cleared even when the same text is
      /// written again.
      /// </summary>
      [SoapElement(ElementName="EmpEndDorraviaWeb" )]
      [XmlElement(ElementName="EmpEndDorraviaWeb"  )]
      public string gxTpr_Empenddorraviaweb
      {
         get {
            return gxTv_SdtTNUC007_Empenddorraviaweb ;
         }
         set {
            gxTv_SdtTNUC007_Empenddorraviaweb_N = 0;
            gxTv_SdtTNUC007_Empenddorraviaweb = value;
            SetDirty("Empenddorraviaweb");
         }
      }

      /// <summary>
      /// Like every setter here, this one does not compare old and new text, so writing an
      /// unchanged value still calls SetDirty.
      /// </summary>
      [SoapElement(ElementName="EmpHstInvWeb" )]
      [XmlElement(ElementName="EmpHstInvWeb"  )]
      public string gxTpr_Emphstinvweb
      {
         get {
            return gxTv_SdtTNUC007_Emphstinvweb ;
         }
         set {
            gxTv_SdtTNUC007_Emphstinvweb_N = 0;
            gxTv_SdtTNUC007_Emphstinvweb = value;
            SetDirty("Emphstinvweb");
         }
      }

      /// <summary>
      /// EmpWebCodigo is a long with a flag; as with the other numbers, assigning 0 leaves the
      /// attribute non-null.
      /// </summary>
      [SoapElement(ElementName="EmpWebCodigo" )]
      [XmlElement(ElementName="EmpWebCodigo"  )]
      public long gxTpr_Empwebcodigo
      {
         get {
            return gxTv_SdtTNUC007_Empwebcodigo ;
         }
         set {
            gxTv_SdtTNUC007_Empwebcodigo_N = 0;
            gxTv_SdtTNUC007_Empwebcodigo = value;
            SetDirty("Empwebcodigo");
         }
      }

      /// <summary>
      /// A DateTime with a flag. A fresh instance holds DateTime.MinValue with flag 0, because
      /// initialize sets the date but not the flag, so an unset date reads as a value until 1 is
      /// written to its _N property.
      /// </summary>
      [SoapElement(ElementName="EmpFchHorCambiado" )]
      [XmlElement(ElementName="EmpFchHorCambiado"  )]
      public DateTime gxTpr_Empfchhorcambiado
      {
         get {
            return gxTv_SdtTNUC007_Empfchhorcambiado ;
         }
         set {
            gxTv_SdtTNUC007_Empfchhorcambiado_N = 0;
            gxTv_SdtTNUC007_Empfchhorcambiado = value;
            SetDirty("Empfchhorcambiado");
         }
      }

      /// <summary>
      /// EmpDtaHraLimpeza is the second date attribute. The setter accepts any DateTime, MinValue
      /// included, and ToJSON converts it with DateTimeUtil.TToC2.
      /// </summary>
      [SoapElement(ElementName="EmpDtaHraLimpeza" )]
      [XmlElement(ElementName="EmpDtaHraLimpeza"  )]
      public DateTime gxTpr_Empdtahralimpeza
      {
         get {
            return gxTv_SdtTNUC007_Empdtahralimpeza ;
         }
         set {
            gxTv_SdtTNUC007_Empdtahralimpeza_N = 0;
            gxTv_SdtTNUC007_Empdtahralimpeza = value;
            SetDirty("Empdtahralimpeza");
         }
      }

      /// <summary>
      /// EmpEmiInfAdicional is a separate member from EmpImpEmiInfAdicional further down; each has
      /// its own value, _Z member and flag.
      /// </summary>
      [SoapElement(ElementName="EmpEmiInfAdicional" )]
      [XmlElement(ElementName="EmpEmiInfAdicional"  )]
      public string gxTpr_Empemiinfadicional
      {
         get {
            return gxTv_SdtTNUC007_Empemiinfadicional ;
         }
         set {
            gxTv_SdtTNUC007_Empemiinfadicional_N = 0;
            gxTv_SdtTNUC007_Empemiinfadicional = value;
            SetDirty("Empemiinfadicional");
         }
      }

      /// <summary>
      /// EmpImpParSoftware, EmpImpSitio and EmpImpEmail follow the pattern of strings with a flag;
      /// writing one never affects the others.
      /// </summary>
      [SoapElement(ElementName="EmpImpParSoftware" )]
      [XmlElement(ElementName="EmpImpParSoftware"  )]
      public string gxTpr_Empimpparsoftware
      {
         get {
            return gxTv_SdtTNUC007_Empimpparsoftware ;
         }
         set {
            gxTv_SdtTNUC007_Empimpparsoftware_N = 0;
            gxTv_SdtTNUC007_Empimpparsoftware = value;
            SetDirty("Empimpparsoftware");
         }
      }

      [SoapElement(ElementName="EmpImpSitio" )]
      [XmlElement(ElementName="EmpImpSitio"  )]
      public string gxTpr_Empimpsitio
      {
         get {
            return gxTv_SdtTNUC007_Empimpsitio ;
         }
         set {
            gxTv_SdtTNUC007_Empimpsitio_N = 0;
            gxTv_SdtTNUC007_Empimpsitio = value;
            SetDirty("Empimpsitio");
         }
      }

      /// <summary>
      /// No format check is made on EmpImpEmail; any text clears EmpImpEmail_N.
      /// </summary>
      [SoapElement(ElementName="EmpImpEmail" )]
      [XmlElement(ElementName="EmpImpEmail"  )]
      public string gxTpr_Empimpemail
      {
         get {
            return gxTv_SdtTNUC007_Empimpemail ;
         }
         set {
            gxTv_SdtTNUC007_Empimpemail_N = 0;
            gxTv_SdtTNUC007_Empimpemail = value;
            SetDirty("Empimpemail");
         }
      }

      /// <summary>
      /// EmpUltCodBarCasa and EmpUltCodBarCodEmpresa are strings, while EmpUltCodBarCuenta is an
      /// int and EmpUltCodBarMora a short, so each accepts a different kind or range of value.
      /// </summary>
      [SoapElement(ElementName="EmpUltCodBarCasa" )]
      [XmlElement(ElementName="EmpUltCodBarCasa"  )]
      public string gxTpr_Empultcodbarcasa
      {
         get {
            return gxTv_SdtTNUC007_Empultcodbarcasa ;
         }
         set {
            gxTv_SdtTNUC007_Empultcodbarcasa_N = 0;
            gxTv_SdtTNUC007_Empultcodbarcasa = value;
            SetDirty("Empultcodbarcasa");
         }
      }

      [SoapElement(ElementName="EmpUltCodBarCodEmpresa" )]
      [XmlElement(ElementName="EmpUltCodBarCodEmpresa"  )]
      public string gxTpr_Empultcodbarcodempresa
      {
         get {
            return gxTv_SdtTNUC007_Empultcodbarcodempresa ;
         }
         set {
            gxTv_SdtTNUC007_Empultcodbarcodempresa_N = 0;
            gxTv_SdtTNUC007_Empultcodbarcodempresa = value;
            SetDirty("Empultcodbarcodempresa");
         }
      }

      /// <summary>
      /// An int, so values above 2147483647 cannot be stored. A long passed in needs a cast, and in
      /// an unchecked context that cast keeps only the low 32 bits.
      /// </summary>
      [SoapElement(ElementName="EmpUltCodBarCuenta" )]
      [XmlElement(ElementName="EmpUltCodBarCuenta"  )]
      public int gxTpr_Empultcodbarcuenta
      {
         get {
            return gxTv_SdtTNUC007_Empultcodbarcuenta ;
         }
         set {
            gxTv_SdtTNUC007_Empultcodbarcuenta_N = 0;
            gxTv_SdtTNUC007_Empultcodbarcuenta = value;
            SetDirty("Empultcodbarcuenta");
         }
      }

      /// <summary>
      /// A short, so 32767 is the largest value it can hold; 32768 cast to short in an unchecked
      /// context becomes -32768.
      /// </summary>
      [SoapElement(ElementName="EmpUltCodBarMora" )]
      [XmlElement(ElementName="EmpUltCodBarMora"  )]
      public short gxTpr_Empultcodbarmora
      {
         get {
            return gxTv_SdtTNUC007_Empultcodbarmora ;
         }
         set {
            gxTv_SdtTNUC007_Empultcodbarmora_N = 0;
            gxTv_SdtTNUC007_Empultcodbarmora = value;
            SetDirty("Empultcodbarmora");
         }
      }

      /// <summary>
      /// EmpSucEmlImpressao is a string with a flag; writing it clears EmpSucEmlImpressao_N and
      /// marks it dirty.
      /// </summary>
      [SoapElement(ElementName="EmpSucEmlImpressao" )]
      [XmlElement(ElementName="EmpSucEmlImpressao"  )]
      public string gxTpr_Empsucemlimpressao
      {
         get {
            return gxTv_SdtTNUC007_Empsucemlimpressao ;
         }
         set {
            gxTv_SdtTNUC007_Empsucemlimpressao_N = 0;
            gxTv_SdtTNUC007_Empsucemlimpressao = value;
            SetDirty("Empsucemlimpressao");
         }
      }

      [SoapElement(ElementName="EmpHstRetLinks" )]
      [XmlElement(ElementName="EmpHstRetLinks"  )]
      public string gxTpr_Emphstretlinks
      {
         get {
            return gxTv_SdtTNUC007_Emphstretlinks ;
         }
         set {
            gxTv_SdtTNUC007_Emphstretlinks_N = 0;
            gxTv_SdtTNUC007_Emphstretlinks = value;
            SetDirty("Emphstretlinks");
         }
      }

      /// <summary>
      /// A long with a flag. ToJSON writes the number as it is, with none of the conversion the
      /// dates get.
      /// </summary>
      [SoapElement(ElementName="EmpSucVerDadLimpeza" )]
      [XmlElement(ElementName="EmpSucVerDadLimpeza"  )]
      public long gxTpr_Empsucverdadlimpeza
      {
         get {
            return gxTv_SdtTNUC007_Empsucverdadlimpeza ;
         }
         set {
            gxTv_SdtTNUC007_Empsucverdadlimpeza_N = 0;
            gxTv_SdtTNUC007_Empsucverdadlimpeza = value;
            SetDirty("Empsucverdadlimpeza");
         }
      }

      /// <summary>
      /// EmpImpMedPagamento stores any string, the empty one included, as a value with its flag
      /// cleared.
      /// </summary>
      [SoapElement(ElementName="EmpImpMedPagamento" )]
      [XmlElement(ElementName="EmpImpMedPagamento"  )]
      public string gxTpr_Empimpmedpagamento
      {
         get {
            return gxTv_SdtTNUC007_Empimpmedpagamento ;
         }
         set {
            gxTv_SdtTNUC007_Empimpmedpagamento_N = 0;
            gxTv_SdtTNUC007_Empimpmedpagamento = value;
            SetDirty("Empimpmedpagamento");
         }
      }

      /// <summary>
      /// EmpCerFchVencimiento is the third DateTime attribute. Like the others it starts at
      /// DateTime.MinValue and goes through TToC2 in ToJSON.
      /// </summary>
      [SoapElement(ElementName="EmpCerFchVencimiento" )]
      [XmlElement(ElementName="EmpCerFchVencimiento"  )]
      public DateTime gxTpr_Empcerfchvencimiento
      {
         get {
            return gxTv_SdtTNUC007_Empcerfchvencimiento ;
         }
         set {
            gxTv_SdtTNUC007_Empcerfchvencimiento_N = 0;
            gxTv_SdtTNUC007_Empcerfchvencimiento = value;
            SetDirty("Empcerfchvencimiento");
         }
      }

      /// <summary>
      /// EmpPersonalizacionAdenda has a flag but no _Z member. Copy moves only its value and flag,
      /// and ToJSON with state lists EmpPersonalizacionAdenda_N but no EmpPersonalizacionAdenda_Z.
      /// </summary>
      [SoapElement(ElementName="EmpPersonalizacionAdenda" )]
      [XmlElement(ElementName="EmpPersonalizacionAdenda"  )]
      public string gxTpr_Emppersonalizacionadenda
      {
         get {
            return gxTv_SdtTNUC007_Emppersonalizacionadenda ;
         }
         set {
            gxTv_SdtTNUC007_Emppersonalizacionadenda_N = 0;
            gxTv_SdtTNUC007_Emppersonalizacionadenda = value;
            SetDirty("Emppersonalizacionadenda");
         }
      }

      /// <summary>
      /// EmpPersonalizacionIDCompra has both a _Z member and a flag; writing the value clears only
      /// the flag and leaves the _Z member as it was.
      /// </summary>
      [SoapElement(ElementName="EmpPersonalizacionIDCompra" )]
      [XmlElement(ElementName="EmpPersonalizacionIDCompra"  )]
      public string gxTpr_Emppersonalizacionidcompra
      {
         get {
            return gxTv_SdtTNUC007_Emppersonalizacionidcompra ;
         }
         set {
            gxTv_SdtTNUC007_Emppersonalizacionidcompra_N = 0;
            gxTv_SdtTNUC007_Emppersonalizacionidcompra = value;
            SetDirty("Emppersonalizacionidcompra");
         }
      }

      /// <summary>
      /// EmpPersoTpoOperacion and EmpPersoMntBruto are shorts, each with its own flag cleared on
      /// write; assigning 2 here, for example, gives value 2 and flag 0.
      /// </summary>
      [SoapElement(ElementName="EmpPersoTpoOperacion" )]
      [XmlElement(ElementName="EmpPersoTpoOperacion"  )]
      public short gxTpr_Emppersotpooperacion
      {
         get {
            return gxTv_SdtTNUC007_Emppersotpooperacion ;
         }
         set {
            gxTv_SdtTNUC007_Emppersotpooperacion_N = 0;
            gxTv_SdtTNUC007_Emppersotpooperacion = value;
            SetDirty("Emppersotpooperacion");
         }
      }

      /// <summary>
      /// EmpPersoMntBruto accepts the full short range; negative numbers are stored as they are,
      /// with no check.
      /// </summary>
      [SoapElement(ElementName="EmpPersoMntBruto" )]
      [XmlElement(ElementName="EmpPersoMntBruto"  )]
      public short gxTpr_Emppersomntbruto
      {
         get {
            return gxTv_SdtTNUC007_Emppersomntbruto ;
         }
         set {
            gxTv_SdtTNUC007_Emppersomntbruto_N = 0;
            gxTv_SdtTNUC007_Emppersomntbruto = value;
            SetDirty("Emppersomntbruto");
         }
      }

      /// <summary>
      /// The only bool with a null flag. Writing false gives a value, so EmpMigradaNube can read
      /// true, false, or false with flag 1, while the EmpWeb booleans below can only be true or
      /// false.
      /// </summary>
      [SoapElement(ElementName="EmpMigradaNube" )]
      [XmlElement(ElementName="EmpMigradaNube"  )]
      public bool gxTpr_Empmigradanube
      {
         get {
            return gxTv_SdtTNUC007_Empmigradanube ;
         }
         set {
            gxTv_SdtTNUC007_Empmigradanube_N = 0;
            gxTv_SdtTNUC007_Empmigradanube = value;
            SetDirty("Empmigradanube");
         }
      }

      /// <summary>
      /// EmpPersonalizacionMoneda is a string with a flag; an empty string assigned here still
      /// counts as present.
      /// </summary>
      [SoapElement(ElementName="EmpPersonalizacionMoneda" )]
      [XmlElement(ElementName="EmpPersonalizacionMoneda"  )]
      public string gxTpr_Emppersonalizacionmoneda
      {
         get {
            return gxTv_SdtTNUC007_Emppersonalizacionmoneda ;
         }
         set {
            gxTv_SdtTNUC007_Emppersonalizacionmoneda_N = 0;
            gxTv_SdtTNUC007_Emppersonalizacionmoneda = value;
            SetDirty("Emppersonalizacionmoneda");
         }
      }

      /// <summary>
      /// EmpBase64PDF is held whole as one string, so its size is bounded only by memory, and
      /// ToJSON writes it on every call.
      /// </summary>
      [SoapElement(ElementName="EmpBase64PDF" )]
      [XmlElement(ElementName="EmpBase64PDF"  )]
      public string gxTpr_Empbase64pdf
      {
         get {
            return gxTv_SdtTNUC007_Empbase64pdf ;
         }
         set {
            gxTv_SdtTNUC007_Empbase64pdf_N = 0;
            gxTv_SdtTNUC007_Empbase64pdf = value;
            SetDirty("Empbase64pdf");
         }
      }

      /// <summary>
      /// EmpWebSincronizar and the five EmpWebSnc booleans that follow have no flag. Their setters
      /// only store and report to SetDirty, and a fresh instance holds false for each.
      /// </summary>
      [SoapElement(ElementName="EmpWebSincronizar" )]
      [XmlElement(ElementName="EmpWebSincronizar"  )]
      public bool gxTpr_Empwebsincronizar
      {
         get {
            return gxTv_SdtTNUC007_Empwebsincronizar ;
         }
         set {
            gxTv_SdtTNUC007_Empwebsincronizar = value;
            SetDirty("Empwebsincronizar");
         }
      }

      /// <summary>
      /// The EmpWebSnc booleans are independent; setting one to true changes neither
      /// EmpWebSincronizar nor the other four.
      /// </summary>
      [SoapElement(ElementName="EmpWebSncTicket" )]
      [XmlElement(ElementName="EmpWebSncTicket"  )]
      public bool gxTpr_Empwebsncticket
      {
         get {
            return gxTv_SdtTNUC007_Empwebsncticket ;
         }
         set {
            gxTv_SdtTNUC007_Empwebsncticket = value;
            SetDirty("Empwebsncticket");
         }
      }

      [SoapElement(ElementName="EmpWebSncFactura" )]
      [XmlElement(ElementName="EmpWebSncFactura"  )]
      public bool gxTpr_Empwebsncfactura
      {
         get {
            return gxTv_SdtTNUC007_Empwebsncfactura ;
         }
         set {
            gxTv_SdtTNUC007_Empwebsncfactura = value;
            SetDirty("Empwebsncfactura");
         }
      }

      [SoapElement(ElementName="EmpWebSncRemito" )]
      [XmlElement(ElementName="EmpWebSncRemito"  )]
      public bool gxTpr_Empwebsncremito
      {
         get {
            return gxTv_SdtTNUC007_Empwebsncremito ;
         }
         set {
            gxTv_SdtTNUC007_Empwebsncremito = value;
            SetDirty("Empwebsncremito");
         }
      }

      [SoapElement(ElementName="EmpWebSncResguardo" )]
      [XmlElement(ElementName="EmpWebSncResguardo"  )]
      public bool gxTpr_Empwebsncresguardo
      {
         get {
            return gxTv_SdtTNUC007_Empwebsncresguardo ;
         }
         set {
            gxTv_SdtTNUC007_Empwebsncresguardo = value;
            SetDirty("Empwebsncresguardo");
         }
      }

      /// <summary>
      /// EmpWebSncBoleta is the last flagless boolean; it still has a _Z member, which Copy and
      /// ToJSON's state block carry.
      /// </summary>
      [SoapElement(ElementName="EmpWebSncBoleta" )]
      [XmlElement(ElementName="EmpWebSncBoleta"  )]
      public bool gxTpr_Empwebsncboleta
      {
         get {
            return gxTv_SdtTNUC007_Empwebsncboleta ;
         }
         set {
            gxTv_SdtTNUC007_Empwebsncboleta = value;
            SetDirty("Empwebsncboleta");
         }
      }

      /// <summary>
      /// From here to EmpImpDadosEmissorA5 the members have no flag, so initialize's empty string
      /// is the starting value and no null state is tracked.
      /// </summary>
      [SoapElement(ElementName="EmpCFEDatosAvanzados" )]
      [XmlElement(ElementName="EmpCFEDatosAvanzados"  )]
      public string gxTpr_Empcfedatosavanzados
      {
         get {
            return gxTv_SdtTNUC007_Empcfedatosavanzados ;
         }
         set {
            gxTv_SdtTNUC007_Empcfedatosavanzados = value;
            SetDirty("Empcfedatosavanzados");
         }
      }

      /// <summary>
      /// EmpValidarDadosV15 is a plain string; the setter does not look at its content.
      /// </summary>
      [SoapElement(ElementName="EmpValidarDadosV15" )]
      [XmlElement(ElementName="EmpValidarDadosV15"  )]
      public string gxTpr_Empvalidardadosv15
      {
         get {
            return gxTv_SdtTNUC007_Empvalidardadosv15 ;
         }
         set {
            gxTv_SdtTNUC007_Empvalidardadosv15 = value;
            SetDirty("Empvalidardadosv15");
         }
      }

      [SoapElement(ElementName="EmpImpNvoFormato" )]
      [XmlElement(ElementName="EmpImpNvoFormato"  )]
      public string gxTpr_Empimpnvoformato
      {
         get {
            return gxTv_SdtTNUC007_Empimpnvoformato ;
         }
         set {
            gxTv_SdtTNUC007_Empimpnvoformato = value;
            SetDirty("Empimpnvoformato");
         }
      }

      /// <summary>
      /// EmpImpColCodigo has no flag, while EmpImpColCodigoA5 further down has one; the two are set
      /// independently.
      /// </summary>
      [SoapElement(ElementName="EmpImpColCodigo" )]
      [XmlElement(ElementName="EmpImpColCodigo"  )]
      public string gxTpr_Empimpcolcodigo
      {
         get {
            return gxTv_SdtTNUC007_Empimpcolcodigo ;
         }
         set {
            gxTv_SdtTNUC007_Empimpcolcodigo = value;
            SetDirty("Empimpcolcodigo");
         }
      }

      [SoapElement(ElementName="EmpImpIndFaturacao" )]
      [XmlElement(ElementName="EmpImpIndFaturacao"  )]
      public string gxTpr_Empimpindfaturacao
      {
         get {
            return gxTv_SdtTNUC007_Empimpindfaturacao ;
         }
         set {
            gxTv_SdtTNUC007_Empimpindfaturacao = value;
            SetDirty("Empimpindfaturacao");
         }
      }

      [SoapElement(ElementName="EmpImpParceiro" )]
      [XmlElement(ElementName="EmpImpParceiro"  )]
      public string gxTpr_Empimpparceiro
      {
         get {
            return gxTv_SdtTNUC007_Empimpparceiro ;
         }
         set {
            gxTv_SdtTNUC007_Empimpparceiro = value;
            SetDirty("Empimpparceiro");
         }
      }

      /// <summary>
      /// EmpSucStatus is a short without a flag, so the 0 of a fresh instance and a 0 assigned here
      /// look the same.
      /// </summary>
      [SoapElement(ElementName="EmpSucStatus" )]
      [XmlElement(ElementName="EmpSucStatus"  )]
      public short gxTpr_Empsucstatus
      {
         get {
            return gxTv_SdtTNUC007_Empsucstatus ;
         }
         set {
            gxTv_SdtTNUC007_Empsucstatus = value;
            SetDirty("Empsucstatus");
         }
      }

      /// <summary>
      /// EmpIntXMLAdenda is stored as plain text, and nothing parses it here.
      /// </summary>
      [SoapElement(ElementName="EmpIntXMLAdenda" )]
      [XmlElement(ElementName="EmpIntXMLAdenda"  )]
      public string gxTpr_Empintxmladenda
      {
         get {
            return gxTv_SdtTNUC007_Empintxmladenda ;
         }
         set {
            gxTv_SdtTNUC007_Empintxmladenda = value;
            SetDirty("Empintxmladenda");
         }
      }

      /// <summary>
      /// EmpImpDadosEmissor and EmpImpDadosEmissorA5 are separate flagless strings; writing one
      /// leaves the other as it was.
      /// </summary>
      [SoapElement(ElementName="EmpImpDadosEmissor" )]
      [XmlElement(ElementName="EmpImpDadosEmissor"  )]
      public string gxTpr_Empimpdadosemissor
      {
         get {
            return gxTv_SdtTNUC007_Empimpdadosemissor ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdadosemissor = value;
            SetDirty("Empimpdadosemissor");
         }
      }

      [SoapElement(ElementName="EmpImpDadosEmissorA5" )]
      [XmlElement(ElementName="EmpImpDadosEmissorA5"  )]
      public string gxTpr_Empimpdadosemissora5
      {
         get {
            return gxTv_SdtTNUC007_Empimpdadosemissora5 ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdadosemissora5 = value;
            SetDirty("Empimpdadosemissora5");
         }
      }

      /// <summary>
      /// EmpImpCotacao, EmpImpMontoTotal and EmpImpDtaVenCAE are strings with flags.
      /// EmpImpMontoTotalA5 further down has no flag.
      /// </summary>
      [SoapElement(ElementName="EmpImpCotacao" )]
      [XmlElement(ElementName="EmpImpCotacao"  )]
      public string gxTpr_Empimpcotacao
      {
         get {
            return gxTv_SdtTNUC007_Empimpcotacao ;
         }
         set {
            gxTv_SdtTNUC007_Empimpcotacao_N = 0;
            gxTv_SdtTNUC007_Empimpcotacao = value;
            SetDirty("Empimpcotacao");
         }
      }

      [SoapElement(ElementName="EmpImpMontoTotal" )]
      [XmlElement(ElementName="EmpImpMontoTotal"  )]
      public string gxTpr_Empimpmontototal
      {
         get {
            return gxTv_SdtTNUC007_Empimpmontototal ;
         }
         set {
            gxTv_SdtTNUC007_Empimpmontototal_N = 0;
            gxTv_SdtTNUC007_Empimpmontototal = value;
            SetDirty("Empimpmontototal");
         }
      }

      /// <summary>
      /// EmpImpDtaVenCAE is a string, not a DateTime, so ToJSON writes it without the TToC2
      /// conversion used for the three date attributes.
      /// </summary>
      [SoapElement(ElementName="EmpImpDtaVenCAE" )]
      [XmlElement(ElementName="EmpImpDtaVenCAE"  )]
      public string gxTpr_Empimpdtavencae
      {
         get {
            return gxTv_SdtTNUC007_Empimpdtavencae ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdtavencae_N = 0;
            gxTv_SdtTNUC007_Empimpdtavencae = value;
            SetDirty("Empimpdtavencae");
         }
      }

      /// <summary>
      /// A long with a flag, handled like EmpSucVerDadLimpeza above: the flag is cleared, then the
      /// number stored.
      /// </summary>
      [SoapElement(ElementName="EmpSucVerDados" )]
      [XmlElement(ElementName="EmpSucVerDados"  )]
      public long gxTpr_Empsucverdados
      {
         get {
            return gxTv_SdtTNUC007_Empsucverdados ;
         }
         set {
            gxTv_SdtTNUC007_Empsucverdados_N = 0;
            gxTv_SdtTNUC007_Empsucverdados = value;
            SetDirty("Empsucverdados");
         }
      }

      /// <summary>
      /// EmpImpDesRecItens has no flag, unlike its neighbours, so its setter skips the flag step.
      /// </summary>
      [SoapElement(ElementName="EmpImpDesRecItens" )]
      [XmlElement(ElementName="EmpImpDesRecItens"  )]
      public string gxTpr_Empimpdesrecitens
      {
         get {
            return gxTv_SdtTNUC007_Empimpdesrecitens ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdesrecitens = value;
            SetDirty("Empimpdesrecitens");
         }
      }

      /// <summary>
      /// The strings from EmpImpFonte to EmpImpDestacarAdenda each clear their own flag before
      /// storing.
      /// </summary>
      [SoapElement(ElementName="EmpImpFonte" )]
      [XmlElement(ElementName="EmpImpFonte"  )]
      public string gxTpr_Empimpfonte
      {
         get {
            return gxTv_SdtTNUC007_Empimpfonte ;
         }
         set {
            gxTv_SdtTNUC007_Empimpfonte_N = 0;
            gxTv_SdtTNUC007_Empimpfonte = value;
            SetDirty("Empimpfonte");
         }
      }

      /// <summary>
      /// EmpImpPercIVARollo is a string, so no numeric range applies and any text is kept as given.
      /// </summary>
      [SoapElement(ElementName="EmpImpPercIVARollo" )]
      [XmlElement(ElementName="EmpImpPercIVARollo"  )]
      public string gxTpr_Empimppercivarollo
      {
         get {
            return gxTv_SdtTNUC007_Empimppercivarollo ;
         }
         set {
            gxTv_SdtTNUC007_Empimppercivarollo_N = 0;
            gxTv_SdtTNUC007_Empimppercivarollo = value;
            SetDirty("Empimppercivarollo");
         }
      }

      [SoapElement(ElementName="EmpImpSubTotTopoHoja" )]
      [XmlElement(ElementName="EmpImpSubTotTopoHoja"  )]
      public string gxTpr_Empimpsubtottopohoja
      {
         get {
            return gxTv_SdtTNUC007_Empimpsubtottopohoja ;
         }
         set {
            gxTv_SdtTNUC007_Empimpsubtottopohoja_N = 0;
            gxTv_SdtTNUC007_Empimpsubtottopohoja = value;
            SetDirty("Empimpsubtottopohoja");
         }
      }

      [SoapElement(ElementName="EmpImpDescRecAcimaNetoHoja" )]
      [XmlElement(ElementName="EmpImpDescRecAcimaNetoHoja"  )]
      public string gxTpr_Empimpdescrecacimanetohoja
      {
         get {
            return gxTv_SdtTNUC007_Empimpdescrecacimanetohoja ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdescrecacimanetohoja_N = 0;
            gxTv_SdtTNUC007_Empimpdescrecacimanetohoja = value;
            SetDirty("Empimpdescrecacimanetohoja");
         }
      }

      /// <summary>
      /// EmpImpSubTotTopoRollo110 and EmpImpDescRecAcimaNetoRollo110 have their own flags, separate
      /// from the Hoja and A5 members of similar names.
      /// </summary>
      [SoapElement(ElementName="EmpImpSubTotTopoRollo110" )]
      [XmlElement(ElementName="EmpImpSubTotTopoRollo110"  )]
      public string gxTpr_Empimpsubtottoporollo110
      {
         get {
            return gxTv_SdtTNUC007_Empimpsubtottoporollo110 ;
         }
         set {
            gxTv_SdtTNUC007_Empimpsubtottoporollo110_N = 0;
            gxTv_SdtTNUC007_Empimpsubtottoporollo110 = value;
            SetDirty("Empimpsubtottoporollo110");
         }
      }

      [SoapElement(ElementName="EmpImpDescRecAcimaNetoRollo110" )]
      [XmlElement(ElementName="EmpImpDescRecAcimaNetoRollo110"  )]
      public string gxTpr_Empimpdescrecacimanetorollo110
      {
         get {
            return gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110 ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110_N = 0;
            gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110 = value;
            SetDirty("Empimpdescrecacimanetorollo110");
         }
      }

      /// <summary>
      /// EmpImpDestacarAdenda is the last member in this run with a flag; the members after it, up
      /// to EmpCodigo, have none.
      /// </summary>
      [SoapElement(ElementName="EmpImpDestacarAdenda" )]
      [XmlElement(ElementName="EmpImpDestacarAdenda"  )]
      public string gxTpr_Empimpdestacaradenda
      {
         get {
            return gxTv_SdtTNUC007_Empimpdestacaradenda ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdestacaradenda_N = 0;
            gxTv_SdtTNUC007_Empimpdestacaradenda = value;
            SetDirty("Empimpdestacaradenda");
         }
      }

      /// <summary>
      /// From EmpImpAdendaAbajoTot to EmpImpValorPesoVuelto the strings have no flag, so their
      /// setters only store and report to SetDirty.
      /// </summary>
      [SoapElement(ElementName="EmpImpAdendaAbajoTot" )]
      [XmlElement(ElementName="EmpImpAdendaAbajoTot"  )]
      public string gxTpr_Empimpadendaabajotot
      {
         get {
            return gxTv_SdtTNUC007_Empimpadendaabajotot ;
         }
         set {
            gxTv_SdtTNUC007_Empimpadendaabajotot = value;
            SetDirty("Empimpadendaabajotot");
         }
      }

      /// <summary>
      /// EmpImpMontoTotalA5 is flagless even though EmpImpMontoTotal has a flag; Copy and ToJSON
      /// treat each according to its own members.
      /// </summary>
      [SoapElement(ElementName="EmpImpMontoTotalA5" )]
      [XmlElement(ElementName="EmpImpMontoTotalA5"  )]
      public string gxTpr_Empimpmontototala5
      {
         get {
            return gxTv_SdtTNUC007_Empimpmontototala5 ;
         }
         set {
            gxTv_SdtTNUC007_Empimpmontototala5 = value;
            SetDirty("Empimpmontototala5");
         }
      }

      [SoapElement(ElementName="EmpImpSubTotTopoA5" )]
      [XmlElement(ElementName="EmpImpSubTotTopoA5"  )]
      public string gxTpr_Empimpsubtottopoa5
      {
         get {
            return gxTv_SdtTNUC007_Empimpsubtottopoa5 ;
         }
         set {
            gxTv_SdtTNUC007_Empimpsubtottopoa5 = value;
            SetDirty("Empimpsubtottopoa5");
         }
      }

      [SoapElement(ElementName="EmpImpDescRecAcimaNetoA5" )]
      [XmlElement(ElementName="EmpImpDescRecAcimaNetoA5"  )]
      public string gxTpr_Empimpdescrecacimanetoa5
      {
         get {
            return gxTv_SdtTNUC007_Empimpdescrecacimanetoa5 ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdescrecacimanetoa5 = value;
            SetDirty("Empimpdescrecacimanetoa5");
         }
      }

      /// <summary>
      /// EmpCasaPrincipal is a plain string with no flag, empty after initialize.
      /// </summary>
      [SoapElement(ElementName="EmpCasaPrincipal" )]
      [XmlElement(ElementName="EmpCasaPrincipal"  )]
      public string gxTpr_Empcasaprincipal
      {
         get {
            return gxTv_SdtTNUC007_Empcasaprincipal ;
         }
         set {
            gxTv_SdtTNUC007_Empcasaprincipal = value;
            SetDirty("Empcasaprincipal");
         }
      }

      /// <summary>
      /// EmpImpValorPesoVuelto is stored as text, so no numeric range applies here.
      /// </summary>
      [SoapElement(ElementName="EmpImpValorPesoVuelto" )]
      [XmlElement(ElementName="EmpImpValorPesoVuelto"  )]
      public string gxTpr_Empimpvalorpesovuelto
      {
         get {
            return gxTv_SdtTNUC007_Empimpvalorpesovuelto ;
         }
         set {
            gxTv_SdtTNUC007_Empimpvalorpesovuelto = value;
            SetDirty("Empimpvalorpesovuelto");
         }
      }

      /// <summary>
      /// EmpCodigo is the key that Load passes on, yet it is a long with a null flag. Writing it
      /// clears the flag and marks it dirty like any other attribute, and nothing here stops it
      /// from changing after Load.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtTNUC007_Empcodigo ;
         }
         set {
            gxTv_SdtTNUC007_Empcodigo_N = 0;
            gxTv_SdtTNUC007_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// EmpImpColCodigoA5 has a flag while EmpImpColCodigo does not; each changes only through its
      /// own setter.
      /// </summary>
      [SoapElement(ElementName="EmpImpColCodigoA5" )]
      [XmlElement(ElementName="EmpImpColCodigoA5"  )]
      public string gxTpr_Empimpcolcodigoa5
      {
         get {
            return gxTv_SdtTNUC007_Empimpcolcodigoa5 ;
         }
         set {
            gxTv_SdtTNUC007_Empimpcolcodigoa5_N = 0;
            gxTv_SdtTNUC007_Empimpcolcodigoa5 = value;
            SetDirty("Empimpcolcodigoa5");
         }
      }

      /// <summary>
      /// EmpImpQuaIndFaturacao is a string with a flag and is unrelated in code to
      /// EmpImpIndFaturacao.
      /// </summary>
      [SoapElement(ElementName="EmpImpQuaIndFaturacao" )]
      [XmlElement(ElementName="EmpImpQuaIndFaturacao"  )]
      public string gxTpr_Empimpquaindfaturacao
      {
         get {
            return gxTv_SdtTNUC007_Empimpquaindfaturacao ;
         }
         set {
            gxTv_SdtTNUC007_Empimpquaindfaturacao_N = 0;
            gxTv_SdtTNUC007_Empimpquaindfaturacao = value;
            SetDirty("Empimpquaindfaturacao");
         }
      }

      /// <summary>
      /// A short with a flag: writing 2, for example, gives value 2 and flag 0, and ToJSON with
      /// state then shows EmpPersonalizacionFmaPagamento_N as 0.
      /// </summary>
      [SoapElement(ElementName="EmpPersonalizacionFmaPagamento" )]
      [XmlElement(ElementName="EmpPersonalizacionFmaPagamento"  )]
      public short gxTpr_Emppersonalizacionfmapagamento
      {
         get {
            return gxTv_SdtTNUC007_Emppersonalizacionfmapagamento ;
         }
         set {
            gxTv_SdtTNUC007_Emppersonalizacionfmapagamento_N = 0;
            gxTv_SdtTNUC007_Emppersonalizacionfmapagamento = value;
            SetDirty("Emppersonalizacionfmapagamento");
         }
      }

      /// <summary>
      /// EmpImpQtdPreServico and EmpImpPreUnitServico are strings with flags; neither is parsed as
      /// a number here.
      /// </summary>
      [SoapElement(ElementName="EmpImpQtdPreServico" )]
      [XmlElement(ElementName="EmpImpQtdPreServico"  )]
      public string gxTpr_Empimpqtdpreservico
      {
         get {
            return gxTv_SdtTNUC007_Empimpqtdpreservico ;
         }
         set {
            gxTv_SdtTNUC007_Empimpqtdpreservico_N = 0;
            gxTv_SdtTNUC007_Empimpqtdpreservico = value;
            SetDirty("Empimpqtdpreservico");
         }
      }

      [SoapElement(ElementName="EmpImpPreUnitServico" )]
      [XmlElement(ElementName="EmpImpPreUnitServico"  )]
      public string gxTpr_Empimppreunitservico
      {
         get {
            return gxTv_SdtTNUC007_Empimppreunitservico ;
         }
         set {
            gxTv_SdtTNUC007_Empimppreunitservico_N = 0;
            gxTv_SdtTNUC007_Empimppreunitservico = value;
            SetDirty("Empimppreunitservico");
         }
      }

      /// <summary>
      /// EmpImpIndFaturacaoNoFacturable is set independently of EmpImpIndFaturacao, and each keeps
      /// its own state.
      /// </summary>
      [SoapElement(ElementName="EmpImpIndFaturacaoNoFacturable" )]
      [XmlElement(ElementName="EmpImpIndFaturacaoNoFacturable"  )]
      public string gxTpr_Empimpindfaturacaonofacturable
      {
         get {
            return gxTv_SdtTNUC007_Empimpindfaturacaonofacturable ;
         }
         set {
            gxTv_SdtTNUC007_Empimpindfaturacaonofacturable_N = 0;
            gxTv_SdtTNUC007_Empimpindfaturacaonofacturable = value;
            SetDirty("Empimpindfaturacaonofacturable");
         }
      }

      [SoapElement(ElementName="EmpImpRcpEndDstEntrega" )]
      [XmlElement(ElementName="EmpImpRcpEndDstEntrega"  )]
      public string gxTpr_Empimprcpenddstentrega
      {
         get {
            return gxTv_SdtTNUC007_Empimprcpenddstentrega ;
         }
         set {
            gxTv_SdtTNUC007_Empimprcpenddstentrega_N = 0;
            gxTv_SdtTNUC007_Empimprcpenddstentrega = value;
            SetDirty("Empimprcpenddstentrega");
         }
      }

      /// <summary>
      /// EmpImpRolloCodigo is a string with a flag; an empty value still clears the flag.
      /// </summary>
      [SoapElement(ElementName="EmpImpRolloCodigo" )]
      [XmlElement(ElementName="EmpImpRolloCodigo"  )]
      public string gxTpr_Empimprollocodigo
      {
         get {
            return gxTv_SdtTNUC007_Empimprollocodigo ;
         }
         set {
            gxTv_SdtTNUC007_Empimprollocodigo_N = 0;
            gxTv_SdtTNUC007_Empimprollocodigo = value;
            SetDirty("Empimprollocodigo");
         }
      }

      /// <summary>
      /// EmpImpFormatoDecimales is held as a string; the class parses nothing from it.
      /// </summary>
      [SoapElement(ElementName="EmpImpFormatoDecimales" )]
      [XmlElement(ElementName="EmpImpFormatoDecimales"  )]
      public string gxTpr_Empimpformatodecimales
      {
         get {
            return gxTv_SdtTNUC007_Empimpformatodecimales ;
         }
         set {
            gxTv_SdtTNUC007_Empimpformatodecimales_N = 0;
            gxTv_SdtTNUC007_Empimpformatodecimales = value;
            SetDirty("Empimpformatodecimales");
         }
      }

      /// <summary>
      /// EmpImpSinalDescRec stores any string, and writing the same text twice still calls SetDirty
      /// twice.
      /// </summary>
      [SoapElement(ElementName="EmpImpSinalDescRec" )]
      [XmlElement(ElementName="EmpImpSinalDescRec"  )]
      public string gxTpr_Empimpsinaldescrec
      {
         get {
            return gxTv_SdtTNUC007_Empimpsinaldescrec ;
         }
         set {
            gxTv_SdtTNUC007_Empimpsinaldescrec_N = 0;
            gxTv_SdtTNUC007_Empimpsinaldescrec = value;
            SetDirty("Empimpsinaldescrec");
         }
      }

      /// <summary>
      /// EmpImpValCFEReferencia follows the pattern of strings with a flag: the flag is cleared,
      /// the text stored, the name reported.
      /// </summary>
      [SoapElement(ElementName="EmpImpValCFEReferencia" )]
      [XmlElement(ElementName="EmpImpValCFEReferencia"  )]
      public string gxTpr_Empimpvalcfereferencia
      {
         get {
            return gxTv_SdtTNUC007_Empimpvalcfereferencia ;
         }
         set {
            gxTv_SdtTNUC007_Empimpvalcfereferencia_N = 0;
            gxTv_SdtTNUC007_Empimpvalcfereferencia = value;
            SetDirty("Empimpvalcfereferencia");
         }
      }

      /// <summary>
      /// EmpImpPercIVAA4 is stored as text, like EmpImpPercIVARollo above; the two are separate
      /// members.
      /// </summary>
      [SoapElement(ElementName="EmpImpPercIVAA4" )]
      [XmlElement(ElementName="EmpImpPercIVAA4"  )]
      public string gxTpr_Empimppercivaa4
      {
         get {
            return gxTv_SdtTNUC007_Empimppercivaa4 ;
         }
         set {
            gxTv_SdtTNUC007_Empimppercivaa4_N = 0;
            gxTv_SdtTNUC007_Empimppercivaa4 = value;
            SetDirty("Empimppercivaa4");
         }
      }

      /// <summary>
      /// EmpImpCFEInfAdicional keeps its own flag, apart from the other InfAdicional members.
      /// </summary>
      [SoapElement(ElementName="EmpImpCFEInfAdicional" )]
      [XmlElement(ElementName="EmpImpCFEInfAdicional"  )]
      public string gxTpr_Empimpcfeinfadicional
      {
         get {
            return gxTv_SdtTNUC007_Empimpcfeinfadicional ;
         }
         set {
            gxTv_SdtTNUC007_Empimpcfeinfadicional_N = 0;
            gxTv_SdtTNUC007_Empimpcfeinfadicional = value;
            SetDirty("Empimpcfeinfadicional");
         }
      }

      /// <summary>
      /// EmpImpEmiInfAdicional is distinct from EmpEmiInfAdicional; each keeps its own flag and _Z
      /// member.
      /// </summary>
      [SoapElement(ElementName="EmpImpEmiInfAdicional" )]
      [XmlElement(ElementName="EmpImpEmiInfAdicional"  )]
      public string gxTpr_Empimpemiinfadicional
      {
         get {
            return gxTv_SdtTNUC007_Empimpemiinfadicional ;
         }
         set {
            gxTv_SdtTNUC007_Empimpemiinfadicional_N = 0;
            gxTv_SdtTNUC007_Empimpemiinfadicional = value;
            SetDirty("Empimpemiinfadicional");
         }
      }

      /// <summary>
      /// EmpImpRcpInfAdiRecep is a string with a flag, cleared on each write.
      /// </summary>
      [SoapElement(ElementName="EmpImpRcpInfAdiRecep" )]
      [XmlElement(ElementName="EmpImpRcpInfAdiRecep"  )]
      public string gxTpr_Empimprcpinfadirecep
      {
         get {
            return gxTv_SdtTNUC007_Empimprcpinfadirecep ;
         }
         set {
            gxTv_SdtTNUC007_Empimprcpinfadirecep_N = 0;
            gxTv_SdtTNUC007_Empimprcpinfadirecep = value;
            SetDirty("Empimprcpinfadirecep");
         }
      }

      /// <summary>
      /// EmpImpCFEIteDescricao follows the same pattern, and writing an empty string marks it
      /// present.
      /// </summary>
      [SoapElement(ElementName="EmpImpCFEIteDescricao" )]
      [XmlElement(ElementName="EmpImpCFEIteDescricao"  )]
      public string gxTpr_Empimpcfeitedescricao
      {
         get {
            return gxTv_SdtTNUC007_Empimpcfeitedescricao ;
         }
         set {
            gxTv_SdtTNUC007_Empimpcfeitedescricao_N = 0;
            gxTv_SdtTNUC007_Empimpcfeitedescricao = value;
            SetDirty("Empimpcfeitedescricao");
         }
      }

      /// <summary>
      /// The last attribute with a flag; the property that follows has neither a flag nor a _Z
      /// member.
      /// </summary>
      [SoapElement(ElementName="EmpImpIteRetPercInfoAdicional" )]
      [XmlElement(ElementName="EmpImpIteRetPercInfoAdicional"  )]
      public string gxTpr_Empimpiteretpercinfoadicional
      {
         get {
            return gxTv_SdtTNUC007_Empimpiteretpercinfoadicional ;
         }
         set {
            gxTv_SdtTNUC007_Empimpiteretpercinfoadicional_N = 0;
            gxTv_SdtTNUC007_Empimpiteretpercinfoadicional = value;
            SetDirty("Empimpiteretpercinfoadicional");
         }
      }

      /// <summary>
      /// EmpPermiteEliminarDoc is a plain string with no flag and no _Z member, and it is the last
      /// scalar attribute.
      /// </summary>
      [SoapElement(ElementName="EmpPermiteEliminarDoc" )]
      [XmlElement(ElementName="EmpPermiteEliminarDoc"  )]
      public string gxTpr_Emppermiteeliminardoc
      {
         get {
            return gxTv_SdtTNUC007_Emppermiteeliminardoc ;
         }
         set {
            gxTv_SdtTNUC007_Emppermiteeliminardoc = value;
            SetDirty("Emppermiteeliminardoc");
         }
      }

      /// <summary>
      /// The XmlArray element CodigosSucursal wraps items named TNUC007.CodigosSucursal.
      /// IsNullable=false tells XmlSerializer not to write a nil marker for null items.
      /// </summary>
      [SoapElement(ElementName="CodigosSucursal" )]
      [XmlArray(ElementName="CodigosSucursal"  )]
      [XmlArrayItemAttribute(ElementName="TNUC007.CodigosSucursal" , IsNullable=false )]
      public GXBaseCollection<SdtTNUC007_CodigosSucursal> gxTpr_Codigossucursal
      {
         get {
            // The first read of a null field builds an empty collection bound to this object's
            // context with the item type name TNUC007.CodigosSucursal, so this getter never
            // returns null. That creation does not call SetDirty.
            if ( gxTv_SdtTNUC007_Codigossucursal == null )
            {
               gxTv_SdtTNUC007_Codigossucursal = new GXBaseCollection<SdtTNUC007_CodigosSucursal>( context, "TNUC007.CodigosSucursal", "");
            }
            return gxTv_SdtTNUC007_Codigossucursal ;
         }
         set {
            // The setter stores the reference as given, null included, and marks the member dirty;
            // after null is set, the next get creates a new empty collection.
            gxTv_SdtTNUC007_Codigossucursal = value;
            SetDirty("Codigossucursal");
         }
      }

      /// <summary>
      /// MeiosPagamento follows the same lazy pattern, creating its collection with item name
      /// TNUC007.MeiosPagamento on first read.
      /// </summary>
      [SoapElement(ElementName="MeiosPagamento" )]
      [XmlArray(ElementName="MeiosPagamento"  )]
      [XmlArrayItemAttribute(ElementName="TNUC007.MeiosPagamento" , IsNullable=false )]
      public GXBaseCollection<SdtTNUC007_MeiosPagamento> gxTpr_Meiospagamento
      {
         get {
            if ( gxTv_SdtTNUC007_Meiospagamento == null )
            {
               gxTv_SdtTNUC007_Meiospagamento = new GXBaseCollection<SdtTNUC007_MeiosPagamento>( context, "TNUC007.MeiosPagamento", "");
            }
            return gxTv_SdtTNUC007_Meiospagamento ;
         }
         set {
            gxTv_SdtTNUC007_Meiospagamento = value;
            SetDirty("Meiospagamento");
         }
      }

      /// <summary>
      /// Produtos is the third collection, created on first read with item name TNUC007.Produtos;
      /// ToJSON skips it while the field is still null.
      /// </summary>
      [SoapElement(ElementName="Produtos" )]
      [XmlArray(ElementName="Produtos"  )]
      [XmlArrayItemAttribute(ElementName="TNUC007.Produtos" , IsNullable=false )]
      public GXBaseCollection<SdtTNUC007_Produtos> gxTpr_Produtos
      {
         get {
            if ( gxTv_SdtTNUC007_Produtos == null )
            {
               gxTv_SdtTNUC007_Produtos = new GXBaseCollection<SdtTNUC007_Produtos>( context, "TNUC007.Produtos", "");
            }
            return gxTv_SdtTNUC007_Produtos ;
         }
         set {
            gxTv_SdtTNUC007_Produtos = value;
            SetDirty("Produtos");
         }
      }

      /// <summary>
      /// Mode starts as an empty string and is never reported to SetDirty. Copy moves it, and
      /// ToJSON writes it only when state is requested.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC007_Mode ;
         }
         set {
            gxTv_SdtTNUC007_Mode = value;
         }
      }

      /// <summary>
      /// The _Z properties from here on are plain get and set pairs with no SetDirty and no flag,
      /// so assigning one changes only its stored field, which Copy and ToJSON then read.
      /// </summary>
      [SoapElement(ElementName="EmpNomComercial_Z" )]
      [XmlElement(ElementName="EmpNomComercial_Z"  )]
      public string gxTpr_Empnomcomercial_Z
      {
         get {
            return gxTv_SdtTNUC007_Empnomcomercial_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empnomcomercial_Z = value;
         }
      }

      [SoapElement(ElementName="EmpRuc_Z" )]
      [XmlElement(ElementName="EmpRuc_Z"  )]
      public string gxTpr_Empruc_Z
      {
         get {
            return gxTv_SdtTNUC007_Empruc_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empruc_Z = value;
         }
      }

      /// <summary>
      /// EmpTelefone_Z has no flag of its own; EmpTelefone_N describes only the current value.
      /// </summary>
      [SoapElement(ElementName="EmpTelefone_Z" )]
      [XmlElement(ElementName="EmpTelefone_Z"  )]
      public string gxTpr_Emptelefone_Z
      {
         get {
            return gxTv_SdtTNUC007_Emptelefone_Z ;
         }
         set {
            gxTv_SdtTNUC007_Emptelefone_Z = value;
         }
      }

      [SoapElement(ElementName="EmpTelefone2_Z" )]
      [XmlElement(ElementName="EmpTelefone2_Z"  )]
      public string gxTpr_Emptelefone2_Z
      {
         get {
            return gxTv_SdtTNUC007_Emptelefone2_Z ;
         }
         set {
            gxTv_SdtTNUC007_Emptelefone2_Z = value;
         }
      }

      /// <summary>
      /// EmpCodDGISucursal_Z has the same short type as EmpCodDGISucursal, so it also holds only
      /// -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="EmpCodDGISucursal_Z" )]
      [XmlElement(ElementName="EmpCodDGISucursal_Z"  )]
      public short gxTpr_Empcoddgisucursal_Z
      {
         get {
            return gxTv_SdtTNUC007_Empcoddgisucursal_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empcoddgisucursal_Z = value;
         }
      }

      [SoapElement(ElementName="EmpNomSucursal_Z" )]
      [XmlElement(ElementName="EmpNomSucursal_Z"  )]
      public string gxTpr_Empnomsucursal_Z
      {
         get {
            return gxTv_SdtTNUC007_Empnomsucursal_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empnomsucursal_Z = value;
         }
      }

      [SoapElement(ElementName="EmpCidade_Z" )]
      [XmlElement(ElementName="EmpCidade_Z"  )]
      public string gxTpr_Empcidade_Z
      {
         get {
            return gxTv_SdtTNUC007_Empcidade_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empcidade_Z = value;
         }
      }

      [SoapElement(ElementName="EmpDepartamento_Z" )]
      [XmlElement(ElementName="EmpDepartamento_Z"  )]
      public string gxTpr_Empdepartamento_Z
      {
         get {
            return gxTv_SdtTNUC007_Empdepartamento_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empdepartamento_Z = value;
         }
      }

      [SoapElement(ElementName="EmpDomFiscal_Z" )]
      [XmlElement(ElementName="EmpDomFiscal_Z"  )]
      public string gxTpr_Empdomfiscal_Z
      {
         get {
            return gxTv_SdtTNUC007_Empdomfiscal_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empdomfiscal_Z = value;
         }
      }

      /// <summary>
      /// EmpLimiteCAE_Z is an int like EmpLimiteCAE, so a value copied between them needs no cast.
      /// </summary>
      [SoapElement(ElementName="EmpLimiteCAE_Z" )]
      [XmlElement(ElementName="EmpLimiteCAE_Z"  )]
      public int gxTpr_Emplimitecae_Z
      {
         get {
            return gxTv_SdtTNUC007_Emplimitecae_Z ;
         }
         set {
            gxTv_SdtTNUC007_Emplimitecae_Z = value;
         }
      }

      [SoapElement(ElementName="EmpTxtLimiteCAE_Z" )]
      [XmlElement(ElementName="EmpTxtLimiteCAE_Z"  )]
      public string gxTpr_Emptxtlimitecae_Z
      {
         get {
            return gxTv_SdtTNUC007_Emptxtlimitecae_Z ;
         }
         set {
            gxTv_SdtTNUC007_Emptxtlimitecae_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmailResponsavel_Z" )]
      [XmlElement(ElementName="EmpEmailResponsavel_Z"  )]
      public string gxTpr_Empemailresponsavel_Z
      {
         get {
            return gxTv_SdtTNUC007_Empemailresponsavel_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empemailresponsavel_Z = value;
         }
      }

      /// <summary>
      /// The logo _Z members match their attributes' types, long or short, and no SetNull method
      /// touches them.
      /// </summary>
      [SoapElement(ElementName="EmpLogo_Z" )]
      [XmlElement(ElementName="EmpLogo_Z"  )]
      public long gxTpr_Emplogo_Z
      {
         get {
            return gxTv_SdtTNUC007_Emplogo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Emplogo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpLogoTipo_Z" )]
      [XmlElement(ElementName="EmpLogoTipo_Z"  )]
      public short gxTpr_Emplogotipo_Z
      {
         get {
            return gxTv_SdtTNUC007_Emplogotipo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Emplogotipo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpWebRepCodLogo_Z" )]
      [XmlElement(ElementName="EmpWebRepCodLogo_Z"  )]
      public long gxTpr_Empwebrepcodlogo_Z
      {
         get {
            return gxTv_SdtTNUC007_Empwebrepcodlogo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empwebrepcodlogo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpRepImpLogo_Z" )]
      [XmlElement(ElementName="EmpRepImpLogo_Z"  )]
      public long gxTpr_Emprepimplogo_Z
      {
         get {
            return gxTv_SdtTNUC007_Emprepimplogo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Emprepimplogo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpRepImpLogoTipo_Z" )]
      [XmlElement(ElementName="EmpRepImpLogoTipo_Z"  )]
      public short gxTpr_Emprepimplogotipo_Z
      {
         get {
            return gxTv_SdtTNUC007_Emprepimplogotipo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Emprepimplogotipo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpWebRepCodRepImpLogo_Z" )]
      [XmlElement(ElementName="EmpWebRepCodRepImpLogo_Z"  )]
      public long gxTpr_Empwebrepcodrepimplogo_Z
      {
         get {
            return gxTv_SdtTNUC007_Empwebrepcodrepimplogo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empwebrepcodrepimplogo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpWebLogo_Z" )]
      [XmlElement(ElementName="EmpWebLogo_Z"  )]
      public long gxTpr_Empweblogo_Z
      {
         get {
            return gxTv_SdtTNUC007_Empweblogo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empweblogo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpWebLogoTipo_Z" )]
      [XmlElement(ElementName="EmpWebLogoTipo_Z"  )]
      public short gxTpr_Empweblogotipo_Z
      {
         get {
            return gxTv_SdtTNUC007_Empweblogotipo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empweblogotipo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpWebRepCodWebLogo_Z" )]
      [XmlElement(ElementName="EmpWebRepCodWebLogo_Z"  )]
      public long gxTpr_Empwebrepcodweblogo_Z
      {
         get {
            return gxTv_SdtTNUC007_Empwebrepcodweblogo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empwebrepcodweblogo_Z = value;
         }
      }

      /// <summary>
      /// EmpFormaEnvio_Z exists even though EmpFormaEnvio has no flag; the _Z members follow the
      /// attributes, not the flags.
      /// </summary>
      [SoapElement(ElementName="EmpFormaEnvio_Z" )]
      [XmlElement(ElementName="EmpFormaEnvio_Z"  )]
      public string gxTpr_Empformaenvio_Z
      {
         get {
            return gxTv_SdtTNUC007_Empformaenvio_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empformaenvio_Z = value;
         }
      }

      [SoapElement(ElementName="EmpFormaEnvioOld_Z" )]
      [XmlElement(ElementName="EmpFormaEnvioOld_Z"  )]
      public string gxTpr_Empformaenvioold_Z
      {
         get {
            return gxTv_SdtTNUC007_Empformaenvioold_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empformaenvioold_Z = value;
         }
      }

      [SoapElement(ElementName="EmpChaveAcesso_Z" )]
      [XmlElement(ElementName="EmpChaveAcesso_Z"  )]
      public string gxTpr_Empchaveacesso_Z
      {
         get {
            return gxTv_SdtTNUC007_Empchaveacesso_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empchaveacesso_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpPadrao_Z" )]
      [XmlElement(ElementName="EmpImpPadrao_Z"  )]
      public string gxTpr_Empimppadrao_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimppadrao_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimppadrao_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpTipo_Z" )]
      [XmlElement(ElementName="EmpImpTipo_Z"  )]
      public short gxTpr_Empimptipo_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimptipo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimptipo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpDirPDF_Z" )]
      [XmlElement(ElementName="EmpDirPDF_Z"  )]
      public string gxTpr_Empdirpdf_Z
      {
         get {
            return gxTv_SdtTNUC007_Empdirpdf_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empdirpdf_Z = value;
         }
      }

      [SoapElement(ElementName="EmpGerDirPDF_Z" )]
      [XmlElement(ElementName="EmpGerDirPDF_Z"  )]
      public string gxTpr_Empgerdirpdf_Z
      {
         get {
            return gxTv_SdtTNUC007_Empgerdirpdf_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empgerdirpdf_Z = value;
         }
      }

      [SoapElement(ElementName="EmpBase64QRCode_Z" )]
      [XmlElement(ElementName="EmpBase64QRCode_Z"  )]
      public string gxTpr_Empbase64qrcode_Z
      {
         get {
            return gxTv_SdtTNUC007_Empbase64qrcode_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empbase64qrcode_Z = value;
         }
      }

      [SoapElement(ElementName="EmpFrmRetXMLEE_Z" )]
      [XmlElement(ElementName="EmpFrmRetXMLEE_Z"  )]
      public string gxTpr_Empfrmretxmlee_Z
      {
         get {
            return gxTv_SdtTNUC007_Empfrmretxmlee_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empfrmretxmlee_Z = value;
         }
      }

      [SoapElement(ElementName="EmpDirXML_Z" )]
      [XmlElement(ElementName="EmpDirXML_Z"  )]
      public string gxTpr_Empdirxml_Z
      {
         get {
            return gxTv_SdtTNUC007_Empdirxml_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empdirxml_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEndDorraviaWeb_Z" )]
      [XmlElement(ElementName="EmpEndDorraviaWeb_Z"  )]
      public string gxTpr_Empenddorraviaweb_Z
      {
         get {
            return gxTv_SdtTNUC007_Empenddorraviaweb_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empenddorraviaweb_Z = value;
         }
      }

      [SoapElement(ElementName="EmpHstInvWeb_Z" )]
      [XmlElement(ElementName="EmpHstInvWeb_Z"  )]
      public string gxTpr_Emphstinvweb_Z
      {
         get {
            return gxTv_SdtTNUC007_Emphstinvweb_Z ;
         }
         set {
            gxTv_SdtTNUC007_Emphstinvweb_Z = value;
         }
      }

      /// <summary>
      /// EmpWebCodigo_Z is a long with no range check, like EmpWebCodigo itself.
      /// </summary>
      [SoapElement(ElementName="EmpWebCodigo_Z" )]
      [XmlElement(ElementName="EmpWebCodigo_Z"  )]
      public long gxTpr_Empwebcodigo_Z
      {
         get {
            return gxTv_SdtTNUC007_Empwebcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empwebcodigo_Z = value;
         }
      }

      /// <summary>
      /// The _Z dates start at DateTime.MinValue, as the current dates do.
      /// </summary>
      [SoapElement(ElementName="EmpFchHorCambiado_Z" )]
      [XmlElement(ElementName="EmpFchHorCambiado_Z"  )]
      public DateTime gxTpr_Empfchhorcambiado_Z
      {
         get {
            return gxTv_SdtTNUC007_Empfchhorcambiado_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empfchhorcambiado_Z = value;
         }
      }

      [SoapElement(ElementName="EmpDtaHraLimpeza_Z" )]
      [XmlElement(ElementName="EmpDtaHraLimpeza_Z"  )]
      public DateTime gxTpr_Empdtahralimpeza_Z
      {
         get {
            return gxTv_SdtTNUC007_Empdtahralimpeza_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empdtahralimpeza_Z = value;
         }
      }

      [SoapElement(ElementName="EmpEmiInfAdicional_Z" )]
      [XmlElement(ElementName="EmpEmiInfAdicional_Z"  )]
      public string gxTpr_Empemiinfadicional_Z
      {
         get {
            return gxTv_SdtTNUC007_Empemiinfadicional_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empemiinfadicional_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpParSoftware_Z" )]
      [XmlElement(ElementName="EmpImpParSoftware_Z"  )]
      public string gxTpr_Empimpparsoftware_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpparsoftware_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpparsoftware_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpSitio_Z" )]
      [XmlElement(ElementName="EmpImpSitio_Z"  )]
      public string gxTpr_Empimpsitio_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpsitio_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpsitio_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpEmail_Z" )]
      [XmlElement(ElementName="EmpImpEmail_Z"  )]
      public string gxTpr_Empimpemail_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpemail_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpemail_Z = value;
         }
      }

      [SoapElement(ElementName="EmpUltCodBarCasa_Z" )]
      [XmlElement(ElementName="EmpUltCodBarCasa_Z"  )]
      public string gxTpr_Empultcodbarcasa_Z
      {
         get {
            return gxTv_SdtTNUC007_Empultcodbarcasa_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empultcodbarcasa_Z = value;
         }
      }

      [SoapElement(ElementName="EmpUltCodBarCodEmpresa_Z" )]
      [XmlElement(ElementName="EmpUltCodBarCodEmpresa_Z"  )]
      public string gxTpr_Empultcodbarcodempresa_Z
      {
         get {
            return gxTv_SdtTNUC007_Empultcodbarcodempresa_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empultcodbarcodempresa_Z = value;
         }
      }

      /// <summary>
      /// EmpUltCodBarCuenta_Z is an int, matching its attribute's range.
      /// </summary>
      [SoapElement(ElementName="EmpUltCodBarCuenta_Z" )]
      [XmlElement(ElementName="EmpUltCodBarCuenta_Z"  )]
      public int gxTpr_Empultcodbarcuenta_Z
      {
         get {
            return gxTv_SdtTNUC007_Empultcodbarcuenta_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empultcodbarcuenta_Z = value;
         }
      }

      /// <summary>
      /// EmpUltCodBarMora_Z is a short, so it holds the same range as EmpUltCodBarMora.
      /// </summary>
      [SoapElement(ElementName="EmpUltCodBarMora_Z" )]
      [XmlElement(ElementName="EmpUltCodBarMora_Z"  )]
      public short gxTpr_Empultcodbarmora_Z
      {
         get {
            return gxTv_SdtTNUC007_Empultcodbarmora_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empultcodbarmora_Z = value;
         }
      }

      [SoapElement(ElementName="EmpSucEmlImpressao_Z" )]
      [XmlElement(ElementName="EmpSucEmlImpressao_Z"  )]
      public string gxTpr_Empsucemlimpressao_Z
      {
         get {
            return gxTv_SdtTNUC007_Empsucemlimpressao_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empsucemlimpressao_Z = value;
         }
      }

      [SoapElement(ElementName="EmpHstRetLinks_Z" )]
      [XmlElement(ElementName="EmpHstRetLinks_Z"  )]
      public string gxTpr_Emphstretlinks_Z
      {
         get {
            return gxTv_SdtTNUC007_Emphstretlinks_Z ;
         }
         set {
            gxTv_SdtTNUC007_Emphstretlinks_Z = value;
         }
      }

      [SoapElement(ElementName="EmpSucVerDadLimpeza_Z" )]
      [XmlElement(ElementName="EmpSucVerDadLimpeza_Z"  )]
      public long gxTpr_Empsucverdadlimpeza_Z
      {
         get {
            return gxTv_SdtTNUC007_Empsucverdadlimpeza_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empsucverdadlimpeza_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpMedPagamento_Z" )]
      [XmlElement(ElementName="EmpImpMedPagamento_Z"  )]
      public string gxTpr_Empimpmedpagamento_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpmedpagamento_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpmedpagamento_Z = value;
         }
      }

      [SoapElement(ElementName="EmpCerFchVencimiento_Z" )]
      [XmlElement(ElementName="EmpCerFchVencimiento_Z"  )]
      public DateTime gxTpr_Empcerfchvencimiento_Z
      {
         get {
            return gxTv_SdtTNUC007_Empcerfchvencimiento_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empcerfchvencimiento_Z = value;
         }
      }

      /// <summary>
      /// The _Z list skips EmpPersonalizacionAdenda, so this IDCompra member follows
      /// EmpCerFchVencimiento_Z directly.
      /// </summary>
      [SoapElement(ElementName="EmpPersonalizacionIDCompra_Z" )]
      [XmlElement(ElementName="EmpPersonalizacionIDCompra_Z"  )]
      public string gxTpr_Emppersonalizacionidcompra_Z
      {
         get {
            return gxTv_SdtTNUC007_Emppersonalizacionidcompra_Z ;
         }
         set {
            gxTv_SdtTNUC007_Emppersonalizacionidcompra_Z = value;
         }
      }

      [SoapElement(ElementName="EmpPersoTpoOperacion_Z" )]
      [XmlElement(ElementName="EmpPersoTpoOperacion_Z"  )]
      public short gxTpr_Emppersotpooperacion_Z
      {
         get {
            return gxTv_SdtTNUC007_Emppersotpooperacion_Z ;
         }
         set {
            gxTv_SdtTNUC007_Emppersotpooperacion_Z = value;
         }
      }

      [SoapElement(ElementName="EmpPersoMntBruto_Z" )]
      [XmlElement(ElementName="EmpPersoMntBruto_Z"  )]
      public short gxTpr_Emppersomntbruto_Z
      {
         get {
            return gxTv_SdtTNUC007_Emppersomntbruto_Z ;
         }
         set {
            gxTv_SdtTNUC007_Emppersomntbruto_Z = value;
         }
      }

      /// <summary>
      /// EmpMigradaNube_Z is a plain bool; unlike the value, it has no flag to express a null.
      /// </summary>
      [SoapElement(ElementName="EmpMigradaNube_Z" )]
      [XmlElement(ElementName="EmpMigradaNube_Z"  )]
      public bool gxTpr_Empmigradanube_Z
      {
         get {
            return gxTv_SdtTNUC007_Empmigradanube_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empmigradanube_Z = value;
         }
      }

      [SoapElement(ElementName="EmpPersonalizacionMoneda_Z" )]
      [XmlElement(ElementName="EmpPersonalizacionMoneda_Z"  )]
      public string gxTpr_Emppersonalizacionmoneda_Z
      {
         get {
            return gxTv_SdtTNUC007_Emppersonalizacionmoneda_Z ;
         }
         set {
            gxTv_SdtTNUC007_Emppersonalizacionmoneda_Z = value;
         }
      }

      [SoapElement(ElementName="EmpBase64PDF_Z" )]
      [XmlElement(ElementName="EmpBase64PDF_Z"  )]
      public string gxTpr_Empbase64pdf_Z
      {
         get {
            return gxTv_SdtTNUC007_Empbase64pdf_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empbase64pdf_Z = value;
         }
      }

      /// <summary>
      /// The flagless booleans also have _Z members; only the flag list leaves them out.
      /// </summary>
      [SoapElement(ElementName="EmpWebSincronizar_Z" )]
      [XmlElement(ElementName="EmpWebSincronizar_Z"  )]
      public bool gxTpr_Empwebsincronizar_Z
      {
         get {
            return gxTv_SdtTNUC007_Empwebsincronizar_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empwebsincronizar_Z = value;
         }
      }

      [SoapElement(ElementName="EmpWebSncTicket_Z" )]
      [XmlElement(ElementName="EmpWebSncTicket_Z"  )]
      public bool gxTpr_Empwebsncticket_Z
      {
         get {
            return gxTv_SdtTNUC007_Empwebsncticket_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empwebsncticket_Z = value;
         }
      }

      [SoapElement(ElementName="EmpWebSncFactura_Z" )]
      [XmlElement(ElementName="EmpWebSncFactura_Z"  )]
      public bool gxTpr_Empwebsncfactura_Z
      {
         get {
            return gxTv_SdtTNUC007_Empwebsncfactura_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empwebsncfactura_Z = value;
         }
      }

      [SoapElement(ElementName="EmpWebSncRemito_Z" )]
      [XmlElement(ElementName="EmpWebSncRemito_Z"  )]
      public bool gxTpr_Empwebsncremito_Z
      {
         get {
            return gxTv_SdtTNUC007_Empwebsncremito_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empwebsncremito_Z = value;
         }
      }

      [SoapElement(ElementName="EmpWebSncResguardo_Z" )]
      [XmlElement(ElementName="EmpWebSncResguardo_Z"  )]
      public bool gxTpr_Empwebsncresguardo_Z
      {
         get {
            return gxTv_SdtTNUC007_Empwebsncresguardo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empwebsncresguardo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpWebSncBoleta_Z" )]
      [XmlElement(ElementName="EmpWebSncBoleta_Z"  )]
      public bool gxTpr_Empwebsncboleta_Z
      {
         get {
            return gxTv_SdtTNUC007_Empwebsncboleta_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empwebsncboleta_Z = value;
         }
      }

      [SoapElement(ElementName="EmpCFEDatosAvanzados_Z" )]
      [XmlElement(ElementName="EmpCFEDatosAvanzados_Z"  )]
      public string gxTpr_Empcfedatosavanzados_Z
      {
         get {
            return gxTv_SdtTNUC007_Empcfedatosavanzados_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empcfedatosavanzados_Z = value;
         }
      }

      [SoapElement(ElementName="EmpValidarDadosV15_Z" )]
      [XmlElement(ElementName="EmpValidarDadosV15_Z"  )]
      public string gxTpr_Empvalidardadosv15_Z
      {
         get {
            return gxTv_SdtTNUC007_Empvalidardadosv15_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empvalidardadosv15_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpNvoFormato_Z" )]
      [XmlElement(ElementName="EmpImpNvoFormato_Z"  )]
      public string gxTpr_Empimpnvoformato_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpnvoformato_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpnvoformato_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpColCodigo_Z" )]
      [XmlElement(ElementName="EmpImpColCodigo_Z"  )]
      public string gxTpr_Empimpcolcodigo_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpcolcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpcolcodigo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpIndFaturacao_Z" )]
      [XmlElement(ElementName="EmpImpIndFaturacao_Z"  )]
      public string gxTpr_Empimpindfaturacao_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpindfaturacao_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpindfaturacao_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpParceiro_Z" )]
      [XmlElement(ElementName="EmpImpParceiro_Z"  )]
      public string gxTpr_Empimpparceiro_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpparceiro_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpparceiro_Z = value;
         }
      }

      /// <summary>
      /// EmpSucStatus_Z is a short, and like EmpSucStatus it has no flag.
      /// </summary>
      [SoapElement(ElementName="EmpSucStatus_Z" )]
      [XmlElement(ElementName="EmpSucStatus_Z"  )]
      public short gxTpr_Empsucstatus_Z
      {
         get {
            return gxTv_SdtTNUC007_Empsucstatus_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empsucstatus_Z = value;
         }
      }

      [SoapElement(ElementName="EmpIntXMLAdenda_Z" )]
      [XmlElement(ElementName="EmpIntXMLAdenda_Z"  )]
      public string gxTpr_Empintxmladenda_Z
      {
         get {
            return gxTv_SdtTNUC007_Empintxmladenda_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empintxmladenda_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpDadosEmissor_Z" )]
      [XmlElement(ElementName="EmpImpDadosEmissor_Z"  )]
      public string gxTpr_Empimpdadosemissor_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpdadosemissor_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdadosemissor_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpDadosEmissorA5_Z" )]
      [XmlElement(ElementName="EmpImpDadosEmissorA5_Z"  )]
      public string gxTpr_Empimpdadosemissora5_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpdadosemissora5_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdadosemissora5_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpCotacao_Z" )]
      [XmlElement(ElementName="EmpImpCotacao_Z"  )]
      public string gxTpr_Empimpcotacao_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpcotacao_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpcotacao_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpMontoTotal_Z" )]
      [XmlElement(ElementName="EmpImpMontoTotal_Z"  )]
      public string gxTpr_Empimpmontototal_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpmontototal_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpmontototal_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpDtaVenCAE_Z" )]
      [XmlElement(ElementName="EmpImpDtaVenCAE_Z"  )]
      public string gxTpr_Empimpdtavencae_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpdtavencae_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdtavencae_Z = value;
         }
      }

      /// <summary>
      /// EmpSucVerDados_Z is a long, matching EmpSucVerDados.
      /// </summary>
      [SoapElement(ElementName="EmpSucVerDados_Z" )]
      [XmlElement(ElementName="EmpSucVerDados_Z"  )]
      public long gxTpr_Empsucverdados_Z
      {
         get {
            return gxTv_SdtTNUC007_Empsucverdados_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empsucverdados_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpDesRecItens_Z" )]
      [XmlElement(ElementName="EmpImpDesRecItens_Z"  )]
      public string gxTpr_Empimpdesrecitens_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpdesrecitens_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdesrecitens_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpFonte_Z" )]
      [XmlElement(ElementName="EmpImpFonte_Z"  )]
      public string gxTpr_Empimpfonte_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpfonte_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpfonte_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpPercIVARollo_Z" )]
      [XmlElement(ElementName="EmpImpPercIVARollo_Z"  )]
      public string gxTpr_Empimppercivarollo_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimppercivarollo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimppercivarollo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpSubTotTopoHoja_Z" )]
      [XmlElement(ElementName="EmpImpSubTotTopoHoja_Z"  )]
      public string gxTpr_Empimpsubtottopohoja_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpsubtottopohoja_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpsubtottopohoja_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpDescRecAcimaNetoHoja_Z" )]
      [XmlElement(ElementName="EmpImpDescRecAcimaNetoHoja_Z"  )]
      public string gxTpr_Empimpdescrecacimanetohoja_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpdescrecacimanetohoja_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdescrecacimanetohoja_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpSubTotTopoRollo110_Z" )]
      [XmlElement(ElementName="EmpImpSubTotTopoRollo110_Z"  )]
      public string gxTpr_Empimpsubtottoporollo110_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpsubtottoporollo110_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpsubtottoporollo110_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpDescRecAcimaNetoRollo110_Z" )]
      [XmlElement(ElementName="EmpImpDescRecAcimaNetoRollo110_Z"  )]
      public string gxTpr_Empimpdescrecacimanetorollo110_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpDestacarAdenda_Z" )]
      [XmlElement(ElementName="EmpImpDestacarAdenda_Z"  )]
      public string gxTpr_Empimpdestacaradenda_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpdestacaradenda_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdestacaradenda_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpAdendaAbajoTot_Z" )]
      [XmlElement(ElementName="EmpImpAdendaAbajoTot_Z"  )]
      public string gxTpr_Empimpadendaabajotot_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpadendaabajotot_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpadendaabajotot_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpMontoTotalA5_Z" )]
      [XmlElement(ElementName="EmpImpMontoTotalA5_Z"  )]
      public string gxTpr_Empimpmontototala5_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpmontototala5_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpmontototala5_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpSubTotTopoA5_Z" )]
      [XmlElement(ElementName="EmpImpSubTotTopoA5_Z"  )]
      public string gxTpr_Empimpsubtottopoa5_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpsubtottopoa5_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpsubtottopoa5_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpDescRecAcimaNetoA5_Z" )]
      [XmlElement(ElementName="EmpImpDescRecAcimaNetoA5_Z"  )]
      public string gxTpr_Empimpdescrecacimanetoa5_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpdescrecacimanetoa5_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdescrecacimanetoa5_Z = value;
         }
      }

      [SoapElement(ElementName="EmpCasaPrincipal_Z" )]
      [XmlElement(ElementName="EmpCasaPrincipal_Z"  )]
      public string gxTpr_Empcasaprincipal_Z
      {
         get {
            return gxTv_SdtTNUC007_Empcasaprincipal_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empcasaprincipal_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpValorPesoVuelto_Z" )]
      [XmlElement(ElementName="EmpImpValorPesoVuelto_Z"  )]
      public string gxTpr_Empimpvalorpesovuelto_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpvalorpesovuelto_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpvalorpesovuelto_Z = value;
         }
      }

      /// <summary>
      /// EmpCodigo_Z is separate from EmpCodigo; writing it leaves the key value and its flag
      /// untouched.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo_Z" )]
      [XmlElement(ElementName="EmpCodigo_Z"  )]
      public long gxTpr_Empcodigo_Z
      {
         get {
            return gxTv_SdtTNUC007_Empcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empcodigo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpColCodigoA5_Z" )]
      [XmlElement(ElementName="EmpImpColCodigoA5_Z"  )]
      public string gxTpr_Empimpcolcodigoa5_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpcolcodigoa5_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpcolcodigoa5_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpQuaIndFaturacao_Z" )]
      [XmlElement(ElementName="EmpImpQuaIndFaturacao_Z"  )]
      public string gxTpr_Empimpquaindfaturacao_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpquaindfaturacao_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpquaindfaturacao_Z = value;
         }
      }

      /// <summary>
      /// EmpPersonalizacionFmaPagamento_Z is a short, matching its attribute.
      /// </summary>
      [SoapElement(ElementName="EmpPersonalizacionFmaPagamento_Z" )]
      [XmlElement(ElementName="EmpPersonalizacionFmaPagamento_Z"  )]
      public short gxTpr_Emppersonalizacionfmapagamento_Z
      {
         get {
            return gxTv_SdtTNUC007_Emppersonalizacionfmapagamento_Z ;
         }
         set {
            gxTv_SdtTNUC007_Emppersonalizacionfmapagamento_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpQtdPreServico_Z" )]
      [XmlElement(ElementName="EmpImpQtdPreServico_Z"  )]
      public string gxTpr_Empimpqtdpreservico_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpqtdpreservico_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpqtdpreservico_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpPreUnitServico_Z" )]
      [XmlElement(ElementName="EmpImpPreUnitServico_Z"  )]
      public string gxTpr_Empimppreunitservico_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimppreunitservico_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimppreunitservico_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpIndFaturacaoNoFacturable_Z" )]
      [XmlElement(ElementName="EmpImpIndFaturacaoNoFacturable_Z"  )]
      public string gxTpr_Empimpindfaturacaonofacturable_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpindfaturacaonofacturable_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpindfaturacaonofacturable_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpRcpEndDstEntrega_Z" )]
      [XmlElement(ElementName="EmpImpRcpEndDstEntrega_Z"  )]
      public string gxTpr_Empimprcpenddstentrega_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimprcpenddstentrega_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimprcpenddstentrega_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpRolloCodigo_Z" )]
      [XmlElement(ElementName="EmpImpRolloCodigo_Z"  )]
      public string gxTpr_Empimprollocodigo_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimprollocodigo_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimprollocodigo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpFormatoDecimales_Z" )]
      [XmlElement(ElementName="EmpImpFormatoDecimales_Z"  )]
      public string gxTpr_Empimpformatodecimales_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpformatodecimales_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpformatodecimales_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpSinalDescRec_Z" )]
      [XmlElement(ElementName="EmpImpSinalDescRec_Z"  )]
      public string gxTpr_Empimpsinaldescrec_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpsinaldescrec_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpsinaldescrec_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpValCFEReferencia_Z" )]
      [XmlElement(ElementName="EmpImpValCFEReferencia_Z"  )]
      public string gxTpr_Empimpvalcfereferencia_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpvalcfereferencia_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpvalcfereferencia_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpPercIVAA4_Z" )]
      [XmlElement(ElementName="EmpImpPercIVAA4_Z"  )]
      public string gxTpr_Empimppercivaa4_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimppercivaa4_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimppercivaa4_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpCFEInfAdicional_Z" )]
      [XmlElement(ElementName="EmpImpCFEInfAdicional_Z"  )]
      public string gxTpr_Empimpcfeinfadicional_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpcfeinfadicional_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpcfeinfadicional_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpEmiInfAdicional_Z" )]
      [XmlElement(ElementName="EmpImpEmiInfAdicional_Z"  )]
      public string gxTpr_Empimpemiinfadicional_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpemiinfadicional_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpemiinfadicional_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpRcpInfAdiRecep_Z" )]
      [XmlElement(ElementName="EmpImpRcpInfAdiRecep_Z"  )]
      public string gxTpr_Empimprcpinfadirecep_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimprcpinfadirecep_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimprcpinfadirecep_Z = value;
         }
      }

      [SoapElement(ElementName="EmpImpCFEIteDescricao_Z" )]
      [XmlElement(ElementName="EmpImpCFEIteDescricao_Z"  )]
      public string gxTpr_Empimpcfeitedescricao_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpcfeitedescricao_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpcfeitedescricao_Z = value;
         }
      }

      /// <summary>
      /// This is the last _Z member; EmpPermiteEliminarDoc and the collections have none.
      /// </summary>
      [SoapElement(ElementName="EmpImpIteRetPercInfoAdicional_Z" )]
      [XmlElement(ElementName="EmpImpIteRetPercInfoAdicional_Z"  )]
      public string gxTpr_Empimpiteretpercinfoadicional_Z
      {
         get {
            return gxTv_SdtTNUC007_Empimpiteretpercinfoadicional_Z ;
         }
         set {
            gxTv_SdtTNUC007_Empimpiteretpercinfoadicional_Z = value;
         }
      }

      /// <summary>
      /// The _N properties write a flag directly and, unlike the _Z ones, report the _N name to
      /// SetDirty. They do not touch the value: with EmpTelefone at abc and its flag at 0, writing
      /// 1 here keeps abc in the field while the flag reads 1.
      /// </summary>
      [SoapElement(ElementName="EmpTelefone_N" )]
      [XmlElement(ElementName="EmpTelefone_N"  )]
      public short gxTpr_Emptelefone_N
      {
         get {
            return gxTv_SdtTNUC007_Emptelefone_N ;
         }
         set {
            gxTv_SdtTNUC007_Emptelefone_N = value;
            SetDirty("Emptelefone_N");
         }
      }

      [SoapElement(ElementName="EmpTelefone2_N" )]
      [XmlElement(ElementName="EmpTelefone2_N"  )]
      public short gxTpr_Emptelefone2_N
      {
         get {
            return gxTv_SdtTNUC007_Emptelefone2_N ;
         }
         set {
            gxTv_SdtTNUC007_Emptelefone2_N = value;
            SetDirty("Emptelefone2_N");
         }
      }

      /// <summary>
      /// For EmpCodDGISucursal this property and the SetNull method differ: this one keeps the
      /// number, while SetNull also resets it to 0.
      /// </summary>
      [SoapElement(ElementName="EmpCodDGISucursal_N" )]
      [XmlElement(ElementName="EmpCodDGISucursal_N"  )]
      public short gxTpr_Empcoddgisucursal_N
      {
         get {
            return gxTv_SdtTNUC007_Empcoddgisucursal_N ;
         }
         set {
            gxTv_SdtTNUC007_Empcoddgisucursal_N = value;
            SetDirty("Empcoddgisucursal_N");
         }
      }

      /// <summary>
      /// Any short is accepted, not only 0 and 1; writing 2, for example, is stored and later
      /// serialized as 2.
      /// </summary>
      [SoapElement(ElementName="EmpLimiteCAE_N" )]
      [XmlElement(ElementName="EmpLimiteCAE_N"  )]
      public short gxTpr_Emplimitecae_N
      {
         get {
            return gxTv_SdtTNUC007_Emplimitecae_N ;
         }
         set {
            gxTv_SdtTNUC007_Emplimitecae_N = value;
            SetDirty("Emplimitecae_N");
         }
      }

      [SoapElement(ElementName="EmpTxtLimiteCAE_N" )]
      [XmlElement(ElementName="EmpTxtLimiteCAE_N"  )]
      public short gxTpr_Emptxtlimitecae_N
      {
         get {
            return gxTv_SdtTNUC007_Emptxtlimitecae_N ;
         }
         set {
            gxTv_SdtTNUC007_Emptxtlimitecae_N = value;
            SetDirty("Emptxtlimitecae_N");
         }
      }

      [SoapElement(ElementName="EmpEmailResponsavel_N" )]
      [XmlElement(ElementName="EmpEmailResponsavel_N"  )]
      public short gxTpr_Empemailresponsavel_N
      {
         get {
            return gxTv_SdtTNUC007_Empemailresponsavel_N ;
         }
         set {
            gxTv_SdtTNUC007_Empemailresponsavel_N = value;
            SetDirty("Empemailresponsavel_N");
         }
      }

      /// <summary>
      /// Writing 1 here flags EmpLogo as null but keeps the long; gxTv_SdtTNUC007_Emplogo_SetNull
      /// also zeroes it.
      /// </summary>
      [SoapElement(ElementName="EmpLogo_N" )]
      [XmlElement(ElementName="EmpLogo_N"  )]
      public short gxTpr_Emplogo_N
      {
         get {
            return gxTv_SdtTNUC007_Emplogo_N ;
         }
         set {
            gxTv_SdtTNUC007_Emplogo_N = value;
            SetDirty("Emplogo_N");
         }
      }

      /// <summary>
      /// EmpLogoTipo_N is independent of EmpLogo_N, so each logo member is flagged on its own.
      /// </summary>
      [SoapElement(ElementName="EmpLogoTipo_N" )]
      [XmlElement(ElementName="EmpLogoTipo_N"  )]
      public short gxTpr_Emplogotipo_N
      {
         get {
            return gxTv_SdtTNUC007_Emplogotipo_N ;
         }
         set {
            gxTv_SdtTNUC007_Emplogotipo_N = value;
            SetDirty("Emplogotipo_N");
         }
      }

      [SoapElement(ElementName="EmpWebRepCodLogo_N" )]
      [XmlElement(ElementName="EmpWebRepCodLogo_N"  )]
      public short gxTpr_Empwebrepcodlogo_N
      {
         get {
            return gxTv_SdtTNUC007_Empwebrepcodlogo_N ;
         }
         set {
            gxTv_SdtTNUC007_Empwebrepcodlogo_N = value;
            SetDirty("Empwebrepcodlogo_N");
         }
      }

      [SoapElement(ElementName="EmpRepImpLogo_N" )]
      [XmlElement(ElementName="EmpRepImpLogo_N"  )]
      public short gxTpr_Emprepimplogo_N
      {
         get {
            return gxTv_SdtTNUC007_Emprepimplogo_N ;
         }
         set {
            gxTv_SdtTNUC007_Emprepimplogo_N = value;
            SetDirty("Emprepimplogo_N");
         }
      }

      [SoapElement(ElementName="EmpRepImpLogoTipo_N" )]
      [XmlElement(ElementName="EmpRepImpLogoTipo_N"  )]
      public short gxTpr_Emprepimplogotipo_N
      {
         get {
            return gxTv_SdtTNUC007_Emprepimplogotipo_N ;
         }
         set {
            gxTv_SdtTNUC007_Emprepimplogotipo_N = value;
            SetDirty("Emprepimplogotipo_N");
         }
      }

      [SoapElement(ElementName="EmpWebRepCodRepImpLogo_N" )]
      [XmlElement(ElementName="EmpWebRepCodRepImpLogo_N"  )]
      public short gxTpr_Empwebrepcodrepimplogo_N
      {
         get {
            return gxTv_SdtTNUC007_Empwebrepcodrepimplogo_N ;
         }
         set {
            gxTv_SdtTNUC007_Empwebrepcodrepimplogo_N = value;
            SetDirty("Empwebrepcodrepimplogo_N");
         }
      }

      [SoapElement(ElementName="EmpWebLogo_N" )]
      [XmlElement(ElementName="EmpWebLogo_N"  )]
      public short gxTpr_Empweblogo_N
      {
         get {
            return gxTv_SdtTNUC007_Empweblogo_N ;
         }
         set {
            gxTv_SdtTNUC007_Empweblogo_N = value;
            SetDirty("Empweblogo_N");
         }
      }

      [SoapElement(ElementName="EmpWebLogoTipo_N" )]
      [XmlElement(ElementName="EmpWebLogoTipo_N"  )]
      public short gxTpr_Empweblogotipo_N
      {
         get {
            return gxTv_SdtTNUC007_Empweblogotipo_N ;
         }
         set {
            gxTv_SdtTNUC007_Empweblogotipo_N = value;
            SetDirty("Empweblogotipo_N");
         }
      }

      [SoapElement(ElementName="EmpWebRepCodWebLogo_N" )]
      [XmlElement(ElementName="EmpWebRepCodWebLogo_N"  )]
      public short gxTpr_Empwebrepcodweblogo_N
      {
         get {
            return gxTv_SdtTNUC007_Empwebrepcodweblogo_N ;
         }
         set {
            gxTv_SdtTNUC007_Empwebrepcodweblogo_N = value;
            SetDirty("Empwebrepcodweblogo_N");
         }
      }

      /// <summary>
      /// EmpFormaEnvioOld_N exists, but EmpFormaEnvio has no flag property at all.
      /// </summary>
      [SoapElement(ElementName="EmpFormaEnvioOld_N" )]
      [XmlElement(ElementName="EmpFormaEnvioOld_N"  )]
      public short gxTpr_Empformaenvioold_N
      {
         get {
            return gxTv_SdtTNUC007_Empformaenvioold_N ;
         }
         set {
            gxTv_SdtTNUC007_Empformaenvioold_N = value;
            SetDirty("Empformaenvioold_N");
         }
      }

      /// <summary>
      /// Writing 1 here keeps the text, whereas gxTv_SdtTNUC007_Empimppadrao_SetNull also empties
      /// it.
      /// </summary>
      [SoapElement(ElementName="EmpImpPadrao_N" )]
      [XmlElement(ElementName="EmpImpPadrao_N"  )]
      public short gxTpr_Empimppadrao_N
      {
         get {
            return gxTv_SdtTNUC007_Empimppadrao_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimppadrao_N = value;
            SetDirty("Empimppadrao_N");
         }
      }

      /// <summary>
      /// EmpImpTipo has no SetNull method, so this property is the only way to flag it null.
      /// </summary>
      [SoapElement(ElementName="EmpImpTipo_N" )]
      [XmlElement(ElementName="EmpImpTipo_N"  )]
      public short gxTpr_Empimptipo_N
      {
         get {
            return gxTv_SdtTNUC007_Empimptipo_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimptipo_N = value;
            SetDirty("Empimptipo_N");
         }
      }

      [SoapElement(ElementName="EmpDirPDF_N" )]
      [XmlElement(ElementName="EmpDirPDF_N"  )]
      public short gxTpr_Empdirpdf_N
      {
         get {
            return gxTv_SdtTNUC007_Empdirpdf_N ;
         }
         set {
            gxTv_SdtTNUC007_Empdirpdf_N = value;
            SetDirty("Empdirpdf_N");
         }
      }

      [SoapElement(ElementName="EmpGerDirPDF_N" )]
      [XmlElement(ElementName="EmpGerDirPDF_N"  )]
      public short gxTpr_Empgerdirpdf_N
      {
         get {
            return gxTv_SdtTNUC007_Empgerdirpdf_N ;
         }
         set {
            gxTv_SdtTNUC007_Empgerdirpdf_N = value;
            SetDirty("Empgerdirpdf_N");
         }
      }

      [SoapElement(ElementName="EmpBase64QRCode_N" )]
      [XmlElement(ElementName="EmpBase64QRCode_N"  )]
      public short gxTpr_Empbase64qrcode_N
      {
         get {
            return gxTv_SdtTNUC007_Empbase64qrcode_N ;
         }
         set {
            gxTv_SdtTNUC007_Empbase64qrcode_N = value;
            SetDirty("Empbase64qrcode_N");
         }
      }

      [SoapElement(ElementName="EmpFrmRetXMLEE_N" )]
      [XmlElement(ElementName="EmpFrmRetXMLEE_N"  )]
      public short gxTpr_Empfrmretxmlee_N
      {
         get {
            return gxTv_SdtTNUC007_Empfrmretxmlee_N ;
         }
         set {
            gxTv_SdtTNUC007_Empfrmretxmlee_N = value;
            SetDirty("Empfrmretxmlee_N");
         }
      }

      [SoapElement(ElementName="EmpDirXML_N" )]
      [XmlElement(ElementName="EmpDirXML_N"  )]
      public short gxTpr_Empdirxml_N
      {
         get {
            return gxTv_SdtTNUC007_Empdirxml_N ;
         }
         set {
            gxTv_SdtTNUC007_Empdirxml_N = value;
            SetDirty("Empdirxml_N");
         }
      }

      [SoapElement(ElementName="EmpEndDorraviaWeb_N" )]
      [XmlElement(ElementName="EmpEndDorraviaWeb_N"  )]
      public short gxTpr_Empenddorraviaweb_N
      {
         get {
            return gxTv_SdtTNUC007_Empenddorraviaweb_N ;
         }
         set {
            gxTv_SdtTNUC007_Empenddorraviaweb_N = value;
            SetDirty("Empenddorraviaweb_N");
         }
      }

      [SoapElement(ElementName="EmpHstInvWeb_N" )]
      [XmlElement(ElementName="EmpHstInvWeb_N"  )]
      public short gxTpr_Emphstinvweb_N
      {
         get {
            return gxTv_SdtTNUC007_Emphstinvweb_N ;
         }
         set {
            gxTv_SdtTNUC007_Emphstinvweb_N = value;
            SetDirty("Emphstinvweb_N");
         }
      }

      [SoapElement(ElementName="EmpWebCodigo_N" )]
      [XmlElement(ElementName="EmpWebCodigo_N"  )]
      public short gxTpr_Empwebcodigo_N
      {
         get {
            return gxTv_SdtTNUC007_Empwebcodigo_N ;
         }
         set {
            gxTv_SdtTNUC007_Empwebcodigo_N = value;
            SetDirty("Empwebcodigo_N");
         }
      }

      /// <summary>
      /// Setting a date flag to 1 leaves the date itself, for example MinValue, in place.
      /// </summary>
      [SoapElement(ElementName="EmpFchHorCambiado_N" )]
      [XmlElement(ElementName="EmpFchHorCambiado_N"  )]
      public short gxTpr_Empfchhorcambiado_N
      {
         get {
            return gxTv_SdtTNUC007_Empfchhorcambiado_N ;
         }
         set {
            gxTv_SdtTNUC007_Empfchhorcambiado_N = value;
            SetDirty("Empfchhorcambiado_N");
         }
      }

      [SoapElement(ElementName="EmpDtaHraLimpeza_N" )]
      [XmlElement(ElementName="EmpDtaHraLimpeza_N"  )]
      public short gxTpr_Empdtahralimpeza_N
      {
         get {
            return gxTv_SdtTNUC007_Empdtahralimpeza_N ;
         }
         set {
            gxTv_SdtTNUC007_Empdtahralimpeza_N = value;
            SetDirty("Empdtahralimpeza_N");
         }
      }

      [SoapElement(ElementName="EmpEmiInfAdicional_N" )]
      [XmlElement(ElementName="EmpEmiInfAdicional_N"  )]
      public short gxTpr_Empemiinfadicional_N
      {
         get {
            return gxTv_SdtTNUC007_Empemiinfadicional_N ;
         }
         set {
            gxTv_SdtTNUC007_Empemiinfadicional_N = value;
            SetDirty("Empemiinfadicional_N");
         }
      }

      [SoapElement(ElementName="EmpImpParSoftware_N" )]
      [XmlElement(ElementName="EmpImpParSoftware_N"  )]
      public short gxTpr_Empimpparsoftware_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpparsoftware_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpparsoftware_N = value;
            SetDirty("Empimpparsoftware_N");
         }
      }

      [SoapElement(ElementName="EmpImpSitio_N" )]
      [XmlElement(ElementName="EmpImpSitio_N"  )]
      public short gxTpr_Empimpsitio_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpsitio_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpsitio_N = value;
            SetDirty("Empimpsitio_N");
         }
      }

      [SoapElement(ElementName="EmpImpEmail_N" )]
      [XmlElement(ElementName="EmpImpEmail_N"  )]
      public short gxTpr_Empimpemail_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpemail_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpemail_N = value;
            SetDirty("Empimpemail_N");
         }
      }

      [SoapElement(ElementName="EmpUltCodBarCasa_N" )]
      [XmlElement(ElementName="EmpUltCodBarCasa_N"  )]
      public short gxTpr_Empultcodbarcasa_N
      {
         get {
            return gxTv_SdtTNUC007_Empultcodbarcasa_N ;
         }
         set {
            gxTv_SdtTNUC007_Empultcodbarcasa_N = value;
            SetDirty("Empultcodbarcasa_N");
         }
      }

      [SoapElement(ElementName="EmpUltCodBarCodEmpresa_N" )]
      [XmlElement(ElementName="EmpUltCodBarCodEmpresa_N"  )]
      public short gxTpr_Empultcodbarcodempresa_N
      {
         get {
            return gxTv_SdtTNUC007_Empultcodbarcodempresa_N ;
         }
         set {
            gxTv_SdtTNUC007_Empultcodbarcodempresa_N = value;
            SetDirty("Empultcodbarcodempresa_N");
         }
      }

      [SoapElement(ElementName="EmpUltCodBarCuenta_N" )]
      [XmlElement(ElementName="EmpUltCodBarCuenta_N"  )]
      public short gxTpr_Empultcodbarcuenta_N
      {
         get {
            return gxTv_SdtTNUC007_Empultcodbarcuenta_N ;
         }
         set {
            gxTv_SdtTNUC007_Empultcodbarcuenta_N = value;
            SetDirty("Empultcodbarcuenta_N");
         }
      }

      [SoapElement(ElementName="EmpUltCodBarMora_N" )]
      [XmlElement(ElementName="EmpUltCodBarMora_N"  )]
      public short gxTpr_Empultcodbarmora_N
      {
         get {
            return gxTv_SdtTNUC007_Empultcodbarmora_N ;
         }
         set {
            gxTv_SdtTNUC007_Empultcodbarmora_N = value;
            SetDirty("Empultcodbarmora_N");
         }
      }

      [SoapElement(ElementName="EmpSucEmlImpressao_N" )]
      [XmlElement(ElementName="EmpSucEmlImpressao_N"  )]
      public short gxTpr_Empsucemlimpressao_N
      {
         get {
            return gxTv_SdtTNUC007_Empsucemlimpressao_N ;
         }
         set {
            gxTv_SdtTNUC007_Empsucemlimpressao_N = value;
            SetDirty("Empsucemlimpressao_N");
         }
      }

      [SoapElement(ElementName="EmpHstRetLinks_N" )]
      [XmlElement(ElementName="EmpHstRetLinks_N"  )]
      public short gxTpr_Emphstretlinks_N
      {
         get {
            return gxTv_SdtTNUC007_Emphstretlinks_N ;
         }
         set {
            gxTv_SdtTNUC007_Emphstretlinks_N = value;
            SetDirty("Emphstretlinks_N");
         }
      }

      [SoapElement(ElementName="EmpSucVerDadLimpeza_N" )]
      [XmlElement(ElementName="EmpSucVerDadLimpeza_N"  )]
      public short gxTpr_Empsucverdadlimpeza_N
      {
         get {
            return gxTv_SdtTNUC007_Empsucverdadlimpeza_N ;
         }
         set {
            gxTv_SdtTNUC007_Empsucverdadlimpeza_N = value;
            SetDirty("Empsucverdadlimpeza_N");
         }
      }

      [SoapElement(ElementName="EmpImpMedPagamento_N" )]
      [XmlElement(ElementName="EmpImpMedPagamento_N"  )]
      public short gxTpr_Empimpmedpagamento_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpmedpagamento_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpmedpagamento_N = value;
            SetDirty("Empimpmedpagamento_N");
         }
      }

      /// <summary>
      /// EmpCerFchVencimiento_N works like the other date flags; the date stays as stored.
      /// </summary>
      [SoapElement(ElementName="EmpCerFchVencimiento_N" )]
      [XmlElement(ElementName="EmpCerFchVencimiento_N"  )]
      public short gxTpr_Empcerfchvencimiento_N
      {
         get {
            return gxTv_SdtTNUC007_Empcerfchvencimiento_N ;
         }
         set {
            gxTv_SdtTNUC007_Empcerfchvencimiento_N = value;
            SetDirty("Empcerfchvencimiento_N");
         }
      }

      /// <summary>
      /// EmpPersonalizacionAdenda_N is the only state this class keeps for that attribute besides
      /// its value.
      /// </summary>
      [SoapElement(ElementName="EmpPersonalizacionAdenda_N" )]
      [XmlElement(ElementName="EmpPersonalizacionAdenda_N"  )]
      public short gxTpr_Emppersonalizacionadenda_N
      {
         get {
            return gxTv_SdtTNUC007_Emppersonalizacionadenda_N ;
         }
         set {
            gxTv_SdtTNUC007_Emppersonalizacionadenda_N = value;
            SetDirty("Emppersonalizacionadenda_N");
         }
      }

      [SoapElement(ElementName="EmpPersonalizacionIDCompra_N" )]
      [XmlElement(ElementName="EmpPersonalizacionIDCompra_N"  )]
      public short gxTpr_Emppersonalizacionidcompra_N
      {
         get {
            return gxTv_SdtTNUC007_Emppersonalizacionidcompra_N ;
         }
         set {
            gxTv_SdtTNUC007_Emppersonalizacionidcompra_N = value;
            SetDirty("Emppersonalizacionidcompra_N");
         }
      }

      [SoapElement(ElementName="EmpPersoTpoOperacion_N" )]
      [XmlElement(ElementName="EmpPersoTpoOperacion_N"  )]
      public short gxTpr_Emppersotpooperacion_N
      {
         get {
            return gxTv_SdtTNUC007_Emppersotpooperacion_N ;
         }
         set {
            gxTv_SdtTNUC007_Emppersotpooperacion_N = value;
            SetDirty("Emppersotpooperacion_N");
         }
      }

      [SoapElement(ElementName="EmpPersoMntBruto_N" )]
      [XmlElement(ElementName="EmpPersoMntBruto_N"  )]
      public short gxTpr_Emppersomntbruto_N
      {
         get {
            return gxTv_SdtTNUC007_Emppersomntbruto_N ;
         }
         set {
            gxTv_SdtTNUC007_Emppersomntbruto_N = value;
            SetDirty("Emppersomntbruto_N");
         }
      }

      /// <summary>
      /// With this flag EmpMigradaNube can read as true, as false, or as false flagged null.
      /// </summary>
      [SoapElement(ElementName="EmpMigradaNube_N" )]
      [XmlElement(ElementName="EmpMigradaNube_N"  )]
      public short gxTpr_Empmigradanube_N
      {
         get {
            return gxTv_SdtTNUC007_Empmigradanube_N ;
         }
         set {
            gxTv_SdtTNUC007_Empmigradanube_N = value;
            SetDirty("Empmigradanube_N");
         }
      }

      [SoapElement(ElementName="EmpPersonalizacionMoneda_N" )]
      [XmlElement(ElementName="EmpPersonalizacionMoneda_N"  )]
      public short gxTpr_Emppersonalizacionmoneda_N
      {
         get {
            return gxTv_SdtTNUC007_Emppersonalizacionmoneda_N ;
         }
         set {
            gxTv_SdtTNUC007_Emppersonalizacionmoneda_N = value;
            SetDirty("Emppersonalizacionmoneda_N");
         }
      }

      [SoapElement(ElementName="EmpBase64PDF_N" )]
      [XmlElement(ElementName="EmpBase64PDF_N"  )]
      public short gxTpr_Empbase64pdf_N
      {
         get {
            return gxTv_SdtTNUC007_Empbase64pdf_N ;
         }
         set {
            gxTv_SdtTNUC007_Empbase64pdf_N = value;
            SetDirty("Empbase64pdf_N");
         }
      }

      /// <summary>
      /// EmpImpCotacao_N is cleared again by the next write to gxTpr_Empimpcotacao.
      /// </summary>
      [SoapElement(ElementName="EmpImpCotacao_N" )]
      [XmlElement(ElementName="EmpImpCotacao_N"  )]
      public short gxTpr_Empimpcotacao_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpcotacao_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpcotacao_N = value;
            SetDirty("Empimpcotacao_N");
         }
      }

      [SoapElement(ElementName="EmpImpMontoTotal_N" )]
      [XmlElement(ElementName="EmpImpMontoTotal_N"  )]
      public short gxTpr_Empimpmontototal_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpmontototal_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpmontototal_N = value;
            SetDirty("Empimpmontototal_N");
         }
      }

      [SoapElement(ElementName="EmpImpDtaVenCAE_N" )]
      [XmlElement(ElementName="EmpImpDtaVenCAE_N"  )]
      public short gxTpr_Empimpdtavencae_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpdtavencae_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdtavencae_N = value;
            SetDirty("Empimpdtavencae_N");
         }
      }

      [SoapElement(ElementName="EmpSucVerDados_N" )]
      [XmlElement(ElementName="EmpSucVerDados_N"  )]
      public short gxTpr_Empsucverdados_N
      {
         get {
            return gxTv_SdtTNUC007_Empsucverdados_N ;
         }
         set {
            gxTv_SdtTNUC007_Empsucverdados_N = value;
            SetDirty("Empsucverdados_N");
         }
      }

      [SoapElement(ElementName="EmpImpFonte_N" )]
      [XmlElement(ElementName="EmpImpFonte_N"  )]
      public short gxTpr_Empimpfonte_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpfonte_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpfonte_N = value;
            SetDirty("Empimpfonte_N");
         }
      }

      [SoapElement(ElementName="EmpImpPercIVARollo_N" )]
      [XmlElement(ElementName="EmpImpPercIVARollo_N"  )]
      public short gxTpr_Empimppercivarollo_N
      {
         get {
            return gxTv_SdtTNUC007_Empimppercivarollo_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimppercivarollo_N = value;
            SetDirty("Empimppercivarollo_N");
         }
      }

      [SoapElement(ElementName="EmpImpSubTotTopoHoja_N" )]
      [XmlElement(ElementName="EmpImpSubTotTopoHoja_N"  )]
      public short gxTpr_Empimpsubtottopohoja_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpsubtottopohoja_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpsubtottopohoja_N = value;
            SetDirty("Empimpsubtottopohoja_N");
         }
      }

      [SoapElement(ElementName="EmpImpDescRecAcimaNetoHoja_N" )]
      [XmlElement(ElementName="EmpImpDescRecAcimaNetoHoja_N"  )]
      public short gxTpr_Empimpdescrecacimanetohoja_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpdescrecacimanetohoja_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdescrecacimanetohoja_N = value;
            SetDirty("Empimpdescrecacimanetohoja_N");
         }
      }

      [SoapElement(ElementName="EmpImpSubTotTopoRollo110_N" )]
      [XmlElement(ElementName="EmpImpSubTotTopoRollo110_N"  )]
      public short gxTpr_Empimpsubtottoporollo110_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpsubtottoporollo110_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpsubtottoporollo110_N = value;
            SetDirty("Empimpsubtottoporollo110_N");
         }
      }

      [SoapElement(ElementName="EmpImpDescRecAcimaNetoRollo110_N" )]
      [XmlElement(ElementName="EmpImpDescRecAcimaNetoRollo110_N"  )]
      public short gxTpr_Empimpdescrecacimanetorollo110_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110_N = value;
            SetDirty("Empimpdescrecacimanetorollo110_N");
         }
      }

      [SoapElement(ElementName="EmpImpDestacarAdenda_N" )]
      [XmlElement(ElementName="EmpImpDestacarAdenda_N"  )]
      public short gxTpr_Empimpdestacaradenda_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpdestacaradenda_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpdestacaradenda_N = value;
            SetDirty("Empimpdestacaradenda_N");
         }
      }

      /// <summary>
      /// EmpCodigo_N is the key's flag. Writing it does not change EmpCodigo, and Load takes only
      /// the number.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo_N" )]
      [XmlElement(ElementName="EmpCodigo_N"  )]
      public short gxTpr_Empcodigo_N
      {
         get {
            return gxTv_SdtTNUC007_Empcodigo_N ;
         }
         set {
            gxTv_SdtTNUC007_Empcodigo_N = value;
            SetDirty("Empcodigo_N");
         }
      }

      [SoapElement(ElementName="EmpImpColCodigoA5_N" )]
      [XmlElement(ElementName="EmpImpColCodigoA5_N"  )]
      public short gxTpr_Empimpcolcodigoa5_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpcolcodigoa5_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpcolcodigoa5_N = value;
            SetDirty("Empimpcolcodigoa5_N");
         }
      }

      [SoapElement(ElementName="EmpImpQuaIndFaturacao_N" )]
      [XmlElement(ElementName="EmpImpQuaIndFaturacao_N"  )]
      public short gxTpr_Empimpquaindfaturacao_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpquaindfaturacao_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpquaindfaturacao_N = value;
            SetDirty("Empimpquaindfaturacao_N");
         }
      }

      /// <summary>
      /// EmpPersonalizacionFmaPagamento_N holds any short; a value setter always writes 0 back.
      /// </summary>
      [SoapElement(ElementName="EmpPersonalizacionFmaPagamento_N" )]
      [XmlElement(ElementName="EmpPersonalizacionFmaPagamento_N"  )]
      public short gxTpr_Emppersonalizacionfmapagamento_N
      {
         get {
            return gxTv_SdtTNUC007_Emppersonalizacionfmapagamento_N ;
         }
         set {
            gxTv_SdtTNUC007_Emppersonalizacionfmapagamento_N = value;
            SetDirty("Emppersonalizacionfmapagamento_N");
         }
      }

      [SoapElement(ElementName="EmpImpQtdPreServico_N" )]
      [XmlElement(ElementName="EmpImpQtdPreServico_N"  )]
      public short gxTpr_Empimpqtdpreservico_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpqtdpreservico_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpqtdpreservico_N = value;
            SetDirty("Empimpqtdpreservico_N");
         }
      }

      [SoapElement(ElementName="EmpImpPreUnitServico_N" )]
      [XmlElement(ElementName="EmpImpPreUnitServico_N"  )]
      public short gxTpr_Empimppreunitservico_N
      {
         get {
            return gxTv_SdtTNUC007_Empimppreunitservico_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimppreunitservico_N = value;
            SetDirty("Empimppreunitservico_N");
         }
      }

      [SoapElement(ElementName="EmpImpIndFaturacaoNoFacturable_N" )]
      [XmlElement(ElementName="EmpImpIndFaturacaoNoFacturable_N"  )]
      public short gxTpr_Empimpindfaturacaonofacturable_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpindfaturacaonofacturable_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpindfaturacaonofacturable_N = value;
            SetDirty("Empimpindfaturacaonofacturable_N");
         }
      }

      [SoapElement(ElementName="EmpImpRcpEndDstEntrega_N" )]
      [XmlElement(ElementName="EmpImpRcpEndDstEntrega_N"  )]
      public short gxTpr_Empimprcpenddstentrega_N
      {
         get {
            return gxTv_SdtTNUC007_Empimprcpenddstentrega_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimprcpenddstentrega_N = value;
            SetDirty("Empimprcpenddstentrega_N");
         }
      }

      [SoapElement(ElementName="EmpImpRolloCodigo_N" )]
      [XmlElement(ElementName="EmpImpRolloCodigo_N"  )]
      public short gxTpr_Empimprollocodigo_N
      {
         get {
            return gxTv_SdtTNUC007_Empimprollocodigo_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimprollocodigo_N = value;
            SetDirty("Empimprollocodigo_N");
         }
      }

      [SoapElement(ElementName="EmpImpFormatoDecimales_N" )]
      [XmlElement(ElementName="EmpImpFormatoDecimales_N"  )]
      public short gxTpr_Empimpformatodecimales_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpformatodecimales_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpformatodecimales_N = value;
            SetDirty("Empimpformatodecimales_N");
         }
      }

      [SoapElement(ElementName="EmpImpSinalDescRec_N" )]
      [XmlElement(ElementName="EmpImpSinalDescRec_N"  )]
      public short gxTpr_Empimpsinaldescrec_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpsinaldescrec_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpsinaldescrec_N = value;
            SetDirty("Empimpsinaldescrec_N");
         }
      }

      [SoapElement(ElementName="EmpImpValCFEReferencia_N" )]
      [XmlElement(ElementName="EmpImpValCFEReferencia_N"  )]
      public short gxTpr_Empimpvalcfereferencia_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpvalcfereferencia_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpvalcfereferencia_N = value;
            SetDirty("Empimpvalcfereferencia_N");
         }
      }

      [SoapElement(ElementName="EmpImpPercIVAA4_N" )]
      [XmlElement(ElementName="EmpImpPercIVAA4_N"  )]
      public short gxTpr_Empimppercivaa4_N
      {
         get {
            return gxTv_SdtTNUC007_Empimppercivaa4_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimppercivaa4_N = value;
            SetDirty("Empimppercivaa4_N");
         }
      }

      [SoapElement(ElementName="EmpImpCFEInfAdicional_N" )]
      [XmlElement(ElementName="EmpImpCFEInfAdicional_N"  )]
      public short gxTpr_Empimpcfeinfadicional_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpcfeinfadicional_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpcfeinfadicional_N = value;
            SetDirty("Empimpcfeinfadicional_N");
         }
      }

      [SoapElement(ElementName="EmpImpEmiInfAdicional_N" )]
      [XmlElement(ElementName="EmpImpEmiInfAdicional_N"  )]
      public short gxTpr_Empimpemiinfadicional_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpemiinfadicional_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpemiinfadicional_N = value;
            SetDirty("Empimpemiinfadicional_N");
         }
      }

      [SoapElement(ElementName="EmpImpRcpInfAdiRecep_N" )]
      [XmlElement(ElementName="EmpImpRcpInfAdiRecep_N"  )]
      public short gxTpr_Empimprcpinfadirecep_N
      {
         get {
            return gxTv_SdtTNUC007_Empimprcpinfadirecep_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimprcpinfadirecep_N = value;
            SetDirty("Empimprcpinfadirecep_N");
         }
      }

      [SoapElement(ElementName="EmpImpCFEIteDescricao_N" )]
      [XmlElement(ElementName="EmpImpCFEIteDescricao_N"  )]
      public short gxTpr_Empimpcfeitedescricao_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpcfeitedescricao_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpcfeitedescricao_N = value;
            SetDirty("Empimpcfeitedescricao_N");
         }
      }

      /// <summary>
      /// This is the last flag property; attributes after EmpImpIteRetPercInfoAdicional have no
      /// flag.
      /// </summary>
      [SoapElement(ElementName="EmpImpIteRetPercInfoAdicional_N" )]
      [XmlElement(ElementName="EmpImpIteRetPercInfoAdicional_N"  )]
      public short gxTpr_Empimpiteretpercinfoadicional_N
      {
         get {
            return gxTv_SdtTNUC007_Empimpiteretpercinfoadicional_N ;
         }
         set {
            gxTv_SdtTNUC007_Empimpiteretpercinfoadicional_N = value;
            SetDirty("Empimpiteretpercinfoadicional_N");
         }
      }

      /// <summary>
      /// Flags EmpCodDGISucursal null: the flag becomes 1, the short is reset to 0, and SetDirty
      /// receives the flag name Empcoddgisucursal_N. With value 12 and flag 0, the call leaves
      /// value 0 and flag 1, and a later gxTpr_Empcoddgisucursal = 12 sets the flag back to 0.
      /// </summary>
      public void gxTv_SdtTNUC007_Empcoddgisucursal_SetNull( )
      {
         gxTv_SdtTNUC007_Empcoddgisucursal_N = 1;
         gxTv_SdtTNUC007_Empcoddgisucursal = 0;
         SetDirty("Empcoddgisucursal_N");
         return  ;
      }

      /// <summary>
      /// The string variant sets the text to an empty string rather than null, so the getter then
      /// returns an empty string while EmpImpPadrao_N reads 1.
      /// </summary>
      public void gxTv_SdtTNUC007_Empimppadrao_SetNull( )
      {
         gxTv_SdtTNUC007_Empimppadrao_N = 1;
         gxTv_SdtTNUC007_Empimppadrao = "";
         SetDirty("Empimppadrao_N");
         return  ;
      }

      /// <summary>
      /// EmpLogo is zeroed along with the flag change, so only EmpLogo_N shows whether the
      /// attribute was flagged null or holds the number 0.
      /// </summary>
      public void gxTv_SdtTNUC007_Emplogo_SetNull( )
      {
         gxTv_SdtTNUC007_Emplogo_N = 1;
         gxTv_SdtTNUC007_Emplogo = 0;
         SetDirty("Emplogo_N");
         return  ;
      }

      /// <summary>
      /// Resets the short EmpLogoTipo to 0 and sets its flag; EmpLogo and its flag are left as they
      /// were.
      /// </summary>
      public void gxTv_SdtTNUC007_Emplogotipo_SetNull( )
      {
         gxTv_SdtTNUC007_Emplogotipo_N = 1;
         gxTv_SdtTNUC007_Emplogotipo = 0;
         SetDirty("Emplogotipo_N");
         return  ;
      }

      /// <summary>
      /// EmpRepImpLogo gets the same treatment: flag 1, value 0, and Emprepimplogo_N reported
      /// dirty.
      /// </summary>
      public void gxTv_SdtTNUC007_Emprepimplogo_SetNull( )
      {
         gxTv_SdtTNUC007_Emprepimplogo_N = 1;
         gxTv_SdtTNUC007_Emprepimplogo = 0;
         SetDirty("Emprepimplogo_N");
         return  ;
      }

      /// <summary>
      /// Only EmpRepImpLogoTipo is affected; the other members of that logo group keep their
      /// values.
      /// </summary>
      public void gxTv_SdtTNUC007_Emprepimplogotipo_SetNull( )
      {
         gxTv_SdtTNUC007_Emprepimplogotipo_N = 1;
         gxTv_SdtTNUC007_Emprepimplogotipo = 0;
         SetDirty("Emprepimplogotipo_N");
         return  ;
      }

      /// <summary>
      /// Flags EmpWebLogo null and zeroes it; calling it twice leaves the same result, flag 1 and
      /// value 0.
      /// </summary>
      public void gxTv_SdtTNUC007_Empweblogo_SetNull( )
      {
         gxTv_SdtTNUC007_Empweblogo_N = 1;
         gxTv_SdtTNUC007_Empweblogo = 0;
         SetDirty("Empweblogo_N");
         return  ;
      }

      /// <summary>
      /// EmpWebLogoTipo is reset to 0, and its _Z member keeps whatever it held before.
      /// </summary>
      public void gxTv_SdtTNUC007_Empweblogotipo_SetNull( )
      {
         gxTv_SdtTNUC007_Empweblogotipo_N = 1;
         gxTv_SdtTNUC007_Empweblogotipo = 0;
         SetDirty("Empweblogotipo_N");
         return  ;
      }

      /// <summary>
      /// EmpWebRepCodLogo is zeroed and flagged null; assigning a new number through its property
      /// clears the flag again.
      /// </summary>
      public void gxTv_SdtTNUC007_Empwebrepcodlogo_SetNull( )
      {
         gxTv_SdtTNUC007_Empwebrepcodlogo_N = 1;
         gxTv_SdtTNUC007_Empwebrepcodlogo = 0;
         SetDirty("Empwebrepcodlogo_N");
         return  ;
      }

      /// <summary>
      /// Resets EmpWebRepCodRepImpLogo to 0 and reports Empwebrepcodrepimplogo_N to SetDirty.
      /// </summary>
      public void gxTv_SdtTNUC007_Empwebrepcodrepimplogo_SetNull( )
      {
         gxTv_SdtTNUC007_Empwebrepcodrepimplogo_N = 1;
         gxTv_SdtTNUC007_Empwebrepcodrepimplogo = 0;
         SetDirty("Empwebrepcodrepimplogo_N");
         return  ;
      }

      /// <summary>
      /// This is the last SetNull method. All eleven follow one pattern: the flag goes to 1, the
      /// value to 0 or an empty string, the _N name is reported dirty, and the matching _Z member
      /// is left untouched.
      /// </summary>
      public void gxTv_SdtTNUC007_Empwebrepcodweblogo_SetNull( )
      {
         gxTv_SdtTNUC007_Empwebrepcodweblogo_N = 1;
         gxTv_SdtTNUC007_Empwebrepcodweblogo = 0;
         SetDirty("Empwebrepcodweblogo_N");
         return  ;
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Both constructors call this. Calling it again would reset the strings, dates and Mode but
      /// leave numbers, booleans, flags and collections as they were.
      /// </summary>
      public void initialize( )
      {
         // Every current string member starts as an empty string, so getters return text rather
         // than null on a fresh object.
         gxTv_SdtTNUC007_Empnomcomercial = "";
         gxTv_SdtTNUC007_Empruc = "";
         gxTv_SdtTNUC007_Emptelefone = "";
         gxTv_SdtTNUC007_Emptelefone2 = "";
         gxTv_SdtTNUC007_Empnomsucursal = "";
         gxTv_SdtTNUC007_Empcidade = "";
         gxTv_SdtTNUC007_Empdepartamento = "";
         gxTv_SdtTNUC007_Empdomfiscal = "";
         gxTv_SdtTNUC007_Emptxtlimitecae = "";
         gxTv_SdtTNUC007_Empemailresponsavel = "";
         gxTv_SdtTNUC007_Empformaenvio = "";
         gxTv_SdtTNUC007_Empformaenvioold = "";
         gxTv_SdtTNUC007_Empchaveacesso = "";
         gxTv_SdtTNUC007_Empimppadrao = "";
         gxTv_SdtTNUC007_Empdirpdf = "";
         gxTv_SdtTNUC007_Empgerdirpdf = "";
         gxTv_SdtTNUC007_Empbase64qrcode = "";
         gxTv_SdtTNUC007_Empfrmretxmlee = "";
         gxTv_SdtTNUC007_Empdirxml = "";
         gxTv_SdtTNUC007_Empenddorraviaweb = "";
         gxTv_SdtTNUC007_Emphstinvweb = "";
         // The dates start at DateTime.MinValue, which is also a DateTime field's default; it is
         // set here explicitly.
         gxTv_SdtTNUC007_Empfchhorcambiado = DateTime.MinValue;
         gxTv_SdtTNUC007_Empdtahralimpeza = DateTime.MinValue;
         gxTv_SdtTNUC007_Empemiinfadicional = "";
         gxTv_SdtTNUC007_Empimpparsoftware = "";
         gxTv_SdtTNUC007_Empimpsitio = "";
         gxTv_SdtTNUC007_Empimpemail = "";
         gxTv_SdtTNUC007_Empultcodbarcasa = "";
         gxTv_SdtTNUC007_Empultcodbarcodempresa = "";
         gxTv_SdtTNUC007_Empsucemlimpressao = "";
         gxTv_SdtTNUC007_Emphstretlinks = "";
         gxTv_SdtTNUC007_Empimpmedpagamento = "";
         gxTv_SdtTNUC007_Empcerfchvencimiento = DateTime.MinValue;
         gxTv_SdtTNUC007_Emppersonalizacionadenda = "";
         gxTv_SdtTNUC007_Emppersonalizacionidcompra = "";
         gxTv_SdtTNUC007_Emppersonalizacionmoneda = "";
         gxTv_SdtTNUC007_Empbase64pdf = "";
         gxTv_SdtTNUC007_Empcfedatosavanzados = "";
         gxTv_SdtTNUC007_Empvalidardadosv15 = "";
         gxTv_SdtTNUC007_Empimpnvoformato = "";
         gxTv_SdtTNUC007_Empimpcolcodigo = "";
         gxTv_SdtTNUC007_Empimpindfaturacao = "";
         gxTv_SdtTNUC007_Empimpparceiro = "";
         gxTv_SdtTNUC007_Empintxmladenda = "";
         gxTv_SdtTNUC007_Empimpdadosemissor = "";
         gxTv_SdtTNUC007_Empimpdadosemissora5 = "";
         gxTv_SdtTNUC007_Empimpcotacao = "";
         gxTv_SdtTNUC007_Empimpmontototal = "";
         gxTv_SdtTNUC007_Empimpdtavencae = "";
         gxTv_SdtTNUC007_Empimpdesrecitens = "";
         gxTv_SdtTNUC007_Empimpfonte = "";
         gxTv_SdtTNUC007_Empimppercivarollo = "";
         gxTv_SdtTNUC007_Empimpsubtottopohoja = "";
         gxTv_SdtTNUC007_Empimpdescrecacimanetohoja = "";
         gxTv_SdtTNUC007_Empimpsubtottoporollo110 = "";
         gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110 = "";
         gxTv_SdtTNUC007_Empimpdestacaradenda = "";
         gxTv_SdtTNUC007_Empimpadendaabajotot = "";
         gxTv_SdtTNUC007_Empimpmontototala5 = "";
         gxTv_SdtTNUC007_Empimpsubtottopoa5 = "";
         gxTv_SdtTNUC007_Empimpdescrecacimanetoa5 = "";
         gxTv_SdtTNUC007_Empcasaprincipal = "";
         gxTv_SdtTNUC007_Empimpvalorpesovuelto = "";
         gxTv_SdtTNUC007_Empimpcolcodigoa5 = "";
         gxTv_SdtTNUC007_Empimpquaindfaturacao = "";
         gxTv_SdtTNUC007_Empimpqtdpreservico = "";
         gxTv_SdtTNUC007_Empimppreunitservico = "";
         gxTv_SdtTNUC007_Empimpindfaturacaonofacturable = "";
         gxTv_SdtTNUC007_Empimprcpenddstentrega = "";
         gxTv_SdtTNUC007_Empimprollocodigo = "";
         gxTv_SdtTNUC007_Empimpformatodecimales = "";
         gxTv_SdtTNUC007_Empimpsinaldescrec = "";
         gxTv_SdtTNUC007_Empimpvalcfereferencia = "";
         gxTv_SdtTNUC007_Empimppercivaa4 = "";
         gxTv_SdtTNUC007_Empimpcfeinfadicional = "";
         gxTv_SdtTNUC007_Empimpemiinfadicional = "";
         gxTv_SdtTNUC007_Empimprcpinfadirecep = "";
         gxTv_SdtTNUC007_Empimpcfeitedescricao = "";
         gxTv_SdtTNUC007_Empimpiteretpercinfoadicional = "";
         // EmpPermiteEliminarDoc and Mode are the last values set. The three collections are not
         // created here and stay null until a getter reads them.
         gxTv_SdtTNUC007_Emppermiteeliminardoc = "";
         gxTv_SdtTNUC007_Mode = "";
         // The _Z strings get the same empty-string default as the current values.
         gxTv_SdtTNUC007_Empnomcomercial_Z = "";
         gxTv_SdtTNUC007_Empruc_Z = "";
         gxTv_SdtTNUC007_Emptelefone_Z = "";
         gxTv_SdtTNUC007_Emptelefone2_Z = "";
         gxTv_SdtTNUC007_Empnomsucursal_Z = "";
         gxTv_SdtTNUC007_Empcidade_Z = "";
         gxTv_SdtTNUC007_Empdepartamento_Z = "";
         gxTv_SdtTNUC007_Empdomfiscal_Z = "";
         gxTv_SdtTNUC007_Emptxtlimitecae_Z = "";
         gxTv_SdtTNUC007_Empemailresponsavel_Z = "";
         gxTv_SdtTNUC007_Empformaenvio_Z = "";
         gxTv_SdtTNUC007_Empformaenvioold_Z = "";
         gxTv_SdtTNUC007_Empchaveacesso_Z = "";
         gxTv_SdtTNUC007_Empimppadrao_Z = "";
         gxTv_SdtTNUC007_Empdirpdf_Z = "";
         gxTv_SdtTNUC007_Empgerdirpdf_Z = "";
         gxTv_SdtTNUC007_Empbase64qrcode_Z = "";
         gxTv_SdtTNUC007_Empfrmretxmlee_Z = "";
         gxTv_SdtTNUC007_Empdirxml_Z = "";
         gxTv_SdtTNUC007_Empenddorraviaweb_Z = "";
         gxTv_SdtTNUC007_Emphstinvweb_Z = "";
         // The _Z dates start at MinValue, as the current dates do.
         gxTv_SdtTNUC007_Empfchhorcambiado_Z = DateTime.MinValue;
         gxTv_SdtTNUC007_Empdtahralimpeza_Z = DateTime.MinValue;
         gxTv_SdtTNUC007_Empemiinfadicional_Z = "";
         gxTv_SdtTNUC007_Empimpparsoftware_Z = "";
         gxTv_SdtTNUC007_Empimpsitio_Z = "";
         gxTv_SdtTNUC007_Empimpemail_Z = "";
         gxTv_SdtTNUC007_Empultcodbarcasa_Z = "";
         gxTv_SdtTNUC007_Empultcodbarcodempresa_Z = "";
         gxTv_SdtTNUC007_Empsucemlimpressao_Z = "";
         gxTv_SdtTNUC007_Emphstretlinks_Z = "";
         gxTv_SdtTNUC007_Empimpmedpagamento_Z = "";
         gxTv_SdtTNUC007_Empcerfchvencimiento_Z = DateTime.MinValue;
         gxTv_SdtTNUC007_Emppersonalizacionidcompra_Z = "";
         gxTv_SdtTNUC007_Emppersonalizacionmoneda_Z = "";
         gxTv_SdtTNUC007_Empbase64pdf_Z = "";
         gxTv_SdtTNUC007_Empcfedatosavanzados_Z = "";
         gxTv_SdtTNUC007_Empvalidardadosv15_Z = "";
         gxTv_SdtTNUC007_Empimpnvoformato_Z = "";
         gxTv_SdtTNUC007_Empimpcolcodigo_Z = "";
         gxTv_SdtTNUC007_Empimpindfaturacao_Z = "";
         gxTv_SdtTNUC007_Empimpparceiro_Z = "";
         gxTv_SdtTNUC007_Empintxmladenda_Z = "";
         gxTv_SdtTNUC007_Empimpdadosemissor_Z = "";
         gxTv_SdtTNUC007_Empimpdadosemissora5_Z = "";
         gxTv_SdtTNUC007_Empimpcotacao_Z = "";
         gxTv_SdtTNUC007_Empimpmontototal_Z = "";
         gxTv_SdtTNUC007_Empimpdtavencae_Z = "";
         gxTv_SdtTNUC007_Empimpdesrecitens_Z = "";
         gxTv_SdtTNUC007_Empimpfonte_Z = "";
         gxTv_SdtTNUC007_Empimppercivarollo_Z = "";
         gxTv_SdtTNUC007_Empimpsubtottopohoja_Z = "";
         gxTv_SdtTNUC007_Empimpdescrecacimanetohoja_Z = "";
         gxTv_SdtTNUC007_Empimpsubtottoporollo110_Z = "";
         gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110_Z = "";
         gxTv_SdtTNUC007_Empimpdestacaradenda_Z = "";
         gxTv_SdtTNUC007_Empimpadendaabajotot_Z = "";
         gxTv_SdtTNUC007_Empimpmontototala5_Z = "";
         gxTv_SdtTNUC007_Empimpsubtottopoa5_Z = "";
         gxTv_SdtTNUC007_Empimpdescrecacimanetoa5_Z = "";
         gxTv_SdtTNUC007_Empcasaprincipal_Z = "";
         gxTv_SdtTNUC007_Empimpvalorpesovuelto_Z = "";
         gxTv_SdtTNUC007_Empimpcolcodigoa5_Z = "";
         gxTv_SdtTNUC007_Empimpquaindfaturacao_Z = "";
         gxTv_SdtTNUC007_Empimpqtdpreservico_Z = "";
         gxTv_SdtTNUC007_Empimppreunitservico_Z = "";
         gxTv_SdtTNUC007_Empimpindfaturacaonofacturable_Z = "";
         gxTv_SdtTNUC007_Empimprcpenddstentrega_Z = "";
         gxTv_SdtTNUC007_Empimprollocodigo_Z = "";
         gxTv_SdtTNUC007_Empimpformatodecimales_Z = "";
         gxTv_SdtTNUC007_Empimpsinaldescrec_Z = "";
         gxTv_SdtTNUC007_Empimpvalcfereferencia_Z = "";
         gxTv_SdtTNUC007_Empimppercivaa4_Z = "";
         gxTv_SdtTNUC007_Empimpcfeinfadicional_Z = "";
         gxTv_SdtTNUC007_Empimpemiinfadicional_Z = "";
         gxTv_SdtTNUC007_Empimprcpinfadirecep_Z = "";
         gxTv_SdtTNUC007_Empimpcfeitedescricao_Z = "";
         gxTv_SdtTNUC007_Empimpiteretpercinfoadicional_Z = "";
         // No flag is assigned here, so a fresh instance reads every attribute as non-null:
         // EmpTelefone, for example, is an empty string with EmpTelefone_N 0.
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Backing fields for the current values are protected, so a derived type can write them
      /// directly and bypass the setters' flag and SetDirty steps.
      /// </summary>
      protected string gxTv_SdtTNUC007_Empnomcomercial ;
      protected string gxTv_SdtTNUC007_Empruc ;
      protected string gxTv_SdtTNUC007_Emptelefone ;
      protected string gxTv_SdtTNUC007_Emptelefone2 ;
      protected short gxTv_SdtTNUC007_Empcoddgisucursal ;
      protected string gxTv_SdtTNUC007_Empnomsucursal ;
      protected string gxTv_SdtTNUC007_Empcidade ;
      protected string gxTv_SdtTNUC007_Empdepartamento ;
      protected string gxTv_SdtTNUC007_Empdomfiscal ;
      protected int gxTv_SdtTNUC007_Emplimitecae ;
      protected string gxTv_SdtTNUC007_Emptxtlimitecae ;
      protected string gxTv_SdtTNUC007_Empemailresponsavel ;
      protected long gxTv_SdtTNUC007_Emplogo ;
      protected short gxTv_SdtTNUC007_Emplogotipo ;
      protected long gxTv_SdtTNUC007_Empwebrepcodlogo ;
      protected long gxTv_SdtTNUC007_Emprepimplogo ;
      protected short gxTv_SdtTNUC007_Emprepimplogotipo ;
      protected long gxTv_SdtTNUC007_Empwebrepcodrepimplogo ;
      protected long gxTv_SdtTNUC007_Empweblogo ;
      protected short gxTv_SdtTNUC007_Empweblogotipo ;
      protected long gxTv_SdtTNUC007_Empwebrepcodweblogo ;
      protected string gxTv_SdtTNUC007_Empformaenvio ;
      protected string gxTv_SdtTNUC007_Empformaenvioold ;
      protected string gxTv_SdtTNUC007_Empchaveacesso ;
      protected string gxTv_SdtTNUC007_Empimppadrao ;
      protected short gxTv_SdtTNUC007_Empimptipo ;
      protected string gxTv_SdtTNUC007_Empdirpdf ;
      protected string gxTv_SdtTNUC007_Empgerdirpdf ;
      protected string gxTv_SdtTNUC007_Empbase64qrcode ;
      protected string gxTv_SdtTNUC007_Empfrmretxmlee ;
      protected string gxTv_SdtTNUC007_Empdirxml ;
      protected string gxTv_SdtTNUC007_Empenddorraviaweb ;
      protected string gxTv_SdtTNUC007_Emphstinvweb ;
      protected long gxTv_SdtTNUC007_Empwebcodigo ;
      protected DateTime gxTv_SdtTNUC007_Empfchhorcambiado ;
      protected DateTime gxTv_SdtTNUC007_Empdtahralimpeza ;
      protected string gxTv_SdtTNUC007_Empemiinfadicional ;
      protected string gxTv_SdtTNUC007_Empimpparsoftware ;
      protected string gxTv_SdtTNUC007_Empimpsitio ;
      protected string gxTv_SdtTNUC007_Empimpemail ;
      protected string gxTv_SdtTNUC007_Empultcodbarcasa ;
      protected string gxTv_SdtTNUC007_Empultcodbarcodempresa ;
      protected int gxTv_SdtTNUC007_Empultcodbarcuenta ;
      protected short gxTv_SdtTNUC007_Empultcodbarmora ;
      protected string gxTv_SdtTNUC007_Empsucemlimpressao ;
      protected string gxTv_SdtTNUC007_Emphstretlinks ;
      protected long gxTv_SdtTNUC007_Empsucverdadlimpeza ;
      protected string gxTv_SdtTNUC007_Empimpmedpagamento ;
      protected DateTime gxTv_SdtTNUC007_Empcerfchvencimiento ;
      protected string gxTv_SdtTNUC007_Emppersonalizacionadenda ;
      protected string gxTv_SdtTNUC007_Emppersonalizacionidcompra ;
      protected short gxTv_SdtTNUC007_Emppersotpooperacion ;
      protected short gxTv_SdtTNUC007_Emppersomntbruto ;
      protected bool gxTv_SdtTNUC007_Empmigradanube ;
      protected string gxTv_SdtTNUC007_Emppersonalizacionmoneda ;
      protected string gxTv_SdtTNUC007_Empbase64pdf ;
      protected bool gxTv_SdtTNUC007_Empwebsincronizar ;
      protected bool gxTv_SdtTNUC007_Empwebsncticket ;
      protected bool gxTv_SdtTNUC007_Empwebsncfactura ;
      protected bool gxTv_SdtTNUC007_Empwebsncremito ;
      protected bool gxTv_SdtTNUC007_Empwebsncresguardo ;
      protected bool gxTv_SdtTNUC007_Empwebsncboleta ;
      protected string gxTv_SdtTNUC007_Empcfedatosavanzados ;
      protected string gxTv_SdtTNUC007_Empvalidardadosv15 ;
      protected string gxTv_SdtTNUC007_Empimpnvoformato ;
      protected string gxTv_SdtTNUC007_Empimpcolcodigo ;
      protected string gxTv_SdtTNUC007_Empimpindfaturacao ;
      protected string gxTv_SdtTNUC007_Empimpparceiro ;
      protected short gxTv_SdtTNUC007_Empsucstatus ;
      protected string gxTv_SdtTNUC007_Empintxmladenda ;
      protected string gxTv_SdtTNUC007_Empimpdadosemissor ;
      protected string gxTv_SdtTNUC007_Empimpdadosemissora5 ;
      protected string gxTv_SdtTNUC007_Empimpcotacao ;
      protected string gxTv_SdtTNUC007_Empimpmontototal ;
      protected string gxTv_SdtTNUC007_Empimpdtavencae ;
      protected long gxTv_SdtTNUC007_Empsucverdados ;
      protected string gxTv_SdtTNUC007_Empimpdesrecitens ;
      protected string gxTv_SdtTNUC007_Empimpfonte ;
      protected string gxTv_SdtTNUC007_Empimppercivarollo ;
      protected string gxTv_SdtTNUC007_Empimpsubtottopohoja ;
      protected string gxTv_SdtTNUC007_Empimpdescrecacimanetohoja ;
      protected string gxTv_SdtTNUC007_Empimpsubtottoporollo110 ;
      protected string gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110 ;
      protected string gxTv_SdtTNUC007_Empimpdestacaradenda ;
      protected string gxTv_SdtTNUC007_Empimpadendaabajotot ;
      protected string gxTv_SdtTNUC007_Empimpmontototala5 ;
      protected string gxTv_SdtTNUC007_Empimpsubtottopoa5 ;
      protected string gxTv_SdtTNUC007_Empimpdescrecacimanetoa5 ;
      protected string gxTv_SdtTNUC007_Empcasaprincipal ;
      protected string gxTv_SdtTNUC007_Empimpvalorpesovuelto ;
      protected long gxTv_SdtTNUC007_Empcodigo ;
      protected string gxTv_SdtTNUC007_Empimpcolcodigoa5 ;
      protected string gxTv_SdtTNUC007_Empimpquaindfaturacao ;
      protected short gxTv_SdtTNUC007_Emppersonalizacionfmapagamento ;
      protected string gxTv_SdtTNUC007_Empimpqtdpreservico ;
      protected string gxTv_SdtTNUC007_Empimppreunitservico ;
      protected string gxTv_SdtTNUC007_Empimpindfaturacaonofacturable ;
      protected string gxTv_SdtTNUC007_Empimprcpenddstentrega ;
      protected string gxTv_SdtTNUC007_Empimprollocodigo ;
      protected string gxTv_SdtTNUC007_Empimpformatodecimales ;
      protected string gxTv_SdtTNUC007_Empimpsinaldescrec ;
      protected string gxTv_SdtTNUC007_Empimpvalcfereferencia ;
      protected string gxTv_SdtTNUC007_Empimppercivaa4 ;
      protected string gxTv_SdtTNUC007_Empimpcfeinfadicional ;
      protected string gxTv_SdtTNUC007_Empimpemiinfadicional ;
      protected string gxTv_SdtTNUC007_Empimprcpinfadirecep ;
      protected string gxTv_SdtTNUC007_Empimpcfeitedescricao ;
      protected string gxTv_SdtTNUC007_Empimpiteretpercinfoadicional ;
      protected string gxTv_SdtTNUC007_Emppermiteeliminardoc ;
      /// <summary>
      /// The collection fields start as null and are filled lazily by their getters; ToJSON tests
      /// these fields directly to skip collections that were never touched.
      /// </summary>
      protected GXBaseCollection<SdtTNUC007_CodigosSucursal> gxTv_SdtTNUC007_Codigossucursal=null ;
      protected GXBaseCollection<SdtTNUC007_MeiosPagamento> gxTv_SdtTNUC007_Meiospagamento=null ;
      protected GXBaseCollection<SdtTNUC007_Produtos> gxTv_SdtTNUC007_Produtos=null ;
      /// <summary>
      /// Mode is an empty string after initialize and is changed only through gxTpr_Mode or Copy.
      /// </summary>
      protected string gxTv_SdtTNUC007_Mode ;
      /// <summary>
      /// The _Z fields, one per attribute that has one, are typed like the attribute they
      /// accompany.
      /// </summary>
      protected string gxTv_SdtTNUC007_Empnomcomercial_Z ;
      protected string gxTv_SdtTNUC007_Empruc_Z ;
      protected string gxTv_SdtTNUC007_Emptelefone_Z ;
      protected string gxTv_SdtTNUC007_Emptelefone2_Z ;
      protected short gxTv_SdtTNUC007_Empcoddgisucursal_Z ;
      protected string gxTv_SdtTNUC007_Empnomsucursal_Z ;
      protected string gxTv_SdtTNUC007_Empcidade_Z ;
      protected string gxTv_SdtTNUC007_Empdepartamento_Z ;
      protected string gxTv_SdtTNUC007_Empdomfiscal_Z ;
      protected int gxTv_SdtTNUC007_Emplimitecae_Z ;
      protected string gxTv_SdtTNUC007_Emptxtlimitecae_Z ;
      protected string gxTv_SdtTNUC007_Empemailresponsavel_Z ;
      protected long gxTv_SdtTNUC007_Emplogo_Z ;
      protected short gxTv_SdtTNUC007_Emplogotipo_Z ;
      protected long gxTv_SdtTNUC007_Empwebrepcodlogo_Z ;
      protected long gxTv_SdtTNUC007_Emprepimplogo_Z ;
      protected short gxTv_SdtTNUC007_Emprepimplogotipo_Z ;
      protected long gxTv_SdtTNUC007_Empwebrepcodrepimplogo_Z ;
      protected long gxTv_SdtTNUC007_Empweblogo_Z ;
      protected short gxTv_SdtTNUC007_Empweblogotipo_Z ;
      protected long gxTv_SdtTNUC007_Empwebrepcodweblogo_Z ;
      protected string gxTv_SdtTNUC007_Empformaenvio_Z ;
      protected string gxTv_SdtTNUC007_Empformaenvioold_Z ;
      protected string gxTv_SdtTNUC007_Empchaveacesso_Z ;
      protected string gxTv_SdtTNUC007_Empimppadrao_Z ;
      protected short gxTv_SdtTNUC007_Empimptipo_Z ;
      protected string gxTv_SdtTNUC007_Empdirpdf_Z ;
      protected string gxTv_SdtTNUC007_Empgerdirpdf_Z ;
      protected string gxTv_SdtTNUC007_Empbase64qrcode_Z ;
      protected string gxTv_SdtTNUC007_Empfrmretxmlee_Z ;
      protected string gxTv_SdtTNUC007_Empdirxml_Z ;
      protected string gxTv_SdtTNUC007_Empenddorraviaweb_Z ;
      protected string gxTv_SdtTNUC007_Emphstinvweb_Z ;
      protected long gxTv_SdtTNUC007_Empwebcodigo_Z ;
      protected DateTime gxTv_SdtTNUC007_Empfchhorcambiado_Z ;
      protected DateTime gxTv_SdtTNUC007_Empdtahralimpeza_Z ;
      protected string gxTv_SdtTNUC007_Empemiinfadicional_Z ;
      protected string gxTv_SdtTNUC007_Empimpparsoftware_Z ;
      protected string gxTv_SdtTNUC007_Empimpsitio_Z ;
      protected string gxTv_SdtTNUC007_Empimpemail_Z ;
      protected string gxTv_SdtTNUC007_Empultcodbarcasa_Z ;
      protected string gxTv_SdtTNUC007_Empultcodbarcodempresa_Z ;
      protected int gxTv_SdtTNUC007_Empultcodbarcuenta_Z ;
      protected short gxTv_SdtTNUC007_Empultcodbarmora_Z ;
      protected string gxTv_SdtTNUC007_Empsucemlimpressao_Z ;
      protected string gxTv_SdtTNUC007_Emphstretlinks_Z ;
      protected long gxTv_SdtTNUC007_Empsucverdadlimpeza_Z ;
      protected string gxTv_SdtTNUC007_Empimpmedpagamento_Z ;
      protected DateTime gxTv_SdtTNUC007_Empcerfchvencimiento_Z ;
      protected string gxTv_SdtTNUC007_Emppersonalizacionidcompra_Z ;
      protected short gxTv_SdtTNUC007_Emppersotpooperacion_Z ;
      protected short gxTv_SdtTNUC007_Emppersomntbruto_Z ;
      protected bool gxTv_SdtTNUC007_Empmigradanube_Z ;
      protected string gxTv_SdtTNUC007_Emppersonalizacionmoneda_Z ;
      protected string gxTv_SdtTNUC007_Empbase64pdf_Z ;
      protected bool gxTv_SdtTNUC007_Empwebsincronizar_Z ;
      protected bool gxTv_SdtTNUC007_Empwebsncticket_Z ;
      protected bool gxTv_SdtTNUC007_Empwebsncfactura_Z ;
      protected bool gxTv_SdtTNUC007_Empwebsncremito_Z ;
      protected bool gxTv_SdtTNUC007_Empwebsncresguardo_Z ;
      protected bool gxTv_SdtTNUC007_Empwebsncboleta_Z ;
      protected string gxTv_SdtTNUC007_Empcfedatosavanzados_Z ;
      protected string gxTv_SdtTNUC007_Empvalidardadosv15_Z ;
      protected string gxTv_SdtTNUC007_Empimpnvoformato_Z ;
      protected string gxTv_SdtTNUC007_Empimpcolcodigo_Z ;
      protected string gxTv_SdtTNUC007_Empimpindfaturacao_Z ;
      protected string gxTv_SdtTNUC007_Empimpparceiro_Z ;
      protected short gxTv_SdtTNUC007_Empsucstatus_Z ;
      protected string gxTv_SdtTNUC007_Empintxmladenda_Z ;
      protected string gxTv_SdtTNUC007_Empimpdadosemissor_Z ;
      protected string gxTv_SdtTNUC007_Empimpdadosemissora5_Z ;
      protected string gxTv_SdtTNUC007_Empimpcotacao_Z ;
      protected string gxTv_SdtTNUC007_Empimpmontototal_Z ;
      protected string gxTv_SdtTNUC007_Empimpdtavencae_Z ;
      protected long gxTv_SdtTNUC007_Empsucverdados_Z ;
      protected string gxTv_SdtTNUC007_Empimpdesrecitens_Z ;
      protected string gxTv_SdtTNUC007_Empimpfonte_Z ;
      protected string gxTv_SdtTNUC007_Empimppercivarollo_Z ;
      protected string gxTv_SdtTNUC007_Empimpsubtottopohoja_Z ;
      protected string gxTv_SdtTNUC007_Empimpdescrecacimanetohoja_Z ;
      protected string gxTv_SdtTNUC007_Empimpsubtottoporollo110_Z ;
      protected string gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110_Z ;
      protected string gxTv_SdtTNUC007_Empimpdestacaradenda_Z ;
      protected string gxTv_SdtTNUC007_Empimpadendaabajotot_Z ;
      protected string gxTv_SdtTNUC007_Empimpmontototala5_Z ;
      protected string gxTv_SdtTNUC007_Empimpsubtottopoa5_Z ;
      protected string gxTv_SdtTNUC007_Empimpdescrecacimanetoa5_Z ;
      protected string gxTv_SdtTNUC007_Empcasaprincipal_Z ;
      protected string gxTv_SdtTNUC007_Empimpvalorpesovuelto_Z ;
      protected long gxTv_SdtTNUC007_Empcodigo_Z ;
      protected string gxTv_SdtTNUC007_Empimpcolcodigoa5_Z ;
      protected string gxTv_SdtTNUC007_Empimpquaindfaturacao_Z ;
      protected short gxTv_SdtTNUC007_Emppersonalizacionfmapagamento_Z ;
      protected string gxTv_SdtTNUC007_Empimpqtdpreservico_Z ;
      protected string gxTv_SdtTNUC007_Empimppreunitservico_Z ;
      protected string gxTv_SdtTNUC007_Empimpindfaturacaonofacturable_Z ;
      protected string gxTv_SdtTNUC007_Empimprcpenddstentrega_Z ;
      protected string gxTv_SdtTNUC007_Empimprollocodigo_Z ;
      protected string gxTv_SdtTNUC007_Empimpformatodecimales_Z ;
      protected string gxTv_SdtTNUC007_Empimpsinaldescrec_Z ;
      protected string gxTv_SdtTNUC007_Empimpvalcfereferencia_Z ;
      protected string gxTv_SdtTNUC007_Empimppercivaa4_Z ;
      protected string gxTv_SdtTNUC007_Empimpcfeinfadicional_Z ;
      protected string gxTv_SdtTNUC007_Empimpemiinfadicional_Z ;
      protected string gxTv_SdtTNUC007_Empimprcpinfadirecep_Z ;
      protected string gxTv_SdtTNUC007_Empimpcfeitedescricao_Z ;
      protected string gxTv_SdtTNUC007_Empimpiteretpercinfoadicional_Z ;
      /// <summary>
      /// Null flags are shorts: 0 after construction, 1 after SetNull, and cleared by each value
      /// setter.
      /// </summary>
      protected short gxTv_SdtTNUC007_Emptelefone_N ;
      protected short gxTv_SdtTNUC007_Emptelefone2_N ;
      protected short gxTv_SdtTNUC007_Empcoddgisucursal_N ;
      protected short gxTv_SdtTNUC007_Emplimitecae_N ;
      protected short gxTv_SdtTNUC007_Emptxtlimitecae_N ;
      protected short gxTv_SdtTNUC007_Empemailresponsavel_N ;
      protected short gxTv_SdtTNUC007_Emplogo_N ;
      protected short gxTv_SdtTNUC007_Emplogotipo_N ;
      protected short gxTv_SdtTNUC007_Empwebrepcodlogo_N ;
      protected short gxTv_SdtTNUC007_Emprepimplogo_N ;
      protected short gxTv_SdtTNUC007_Emprepimplogotipo_N ;
      protected short gxTv_SdtTNUC007_Empwebrepcodrepimplogo_N ;
      protected short gxTv_SdtTNUC007_Empweblogo_N ;
      protected short gxTv_SdtTNUC007_Empweblogotipo_N ;
      protected short gxTv_SdtTNUC007_Empwebrepcodweblogo_N ;
      protected short gxTv_SdtTNUC007_Empformaenvioold_N ;
      protected short gxTv_SdtTNUC007_Empimppadrao_N ;
      protected short gxTv_SdtTNUC007_Empimptipo_N ;
      protected short gxTv_SdtTNUC007_Empdirpdf_N ;
      protected short gxTv_SdtTNUC007_Empgerdirpdf_N ;
      protected short gxTv_SdtTNUC007_Empbase64qrcode_N ;
      protected short gxTv_SdtTNUC007_Empfrmretxmlee_N ;
      protected short gxTv_SdtTNUC007_Empdirxml_N ;
      protected short gxTv_SdtTNUC007_Empenddorraviaweb_N ;
      protected short gxTv_SdtTNUC007_Emphstinvweb_N ;
      protected short gxTv_SdtTNUC007_Empwebcodigo_N ;
      protected short gxTv_SdtTNUC007_Empfchhorcambiado_N ;
      protected short gxTv_SdtTNUC007_Empdtahralimpeza_N ;
      protected short gxTv_SdtTNUC007_Empemiinfadicional_N ;
      protected short gxTv_SdtTNUC007_Empimpparsoftware_N ;
      protected short gxTv_SdtTNUC007_Empimpsitio_N ;
      protected short gxTv_SdtTNUC007_Empimpemail_N ;
      protected short gxTv_SdtTNUC007_Empultcodbarcasa_N ;
      protected short gxTv_SdtTNUC007_Empultcodbarcodempresa_N ;
      protected short gxTv_SdtTNUC007_Empultcodbarcuenta_N ;
      protected short gxTv_SdtTNUC007_Empultcodbarmora_N ;
      protected short gxTv_SdtTNUC007_Empsucemlimpressao_N ;
      protected short gxTv_SdtTNUC007_Emphstretlinks_N ;
      protected short gxTv_SdtTNUC007_Empsucverdadlimpeza_N ;
      protected short gxTv_SdtTNUC007_Empimpmedpagamento_N ;
      protected short gxTv_SdtTNUC007_Empcerfchvencimiento_N ;
      protected short gxTv_SdtTNUC007_Emppersonalizacionadenda_N ;
      protected short gxTv_SdtTNUC007_Emppersonalizacionidcompra_N ;
      protected short gxTv_SdtTNUC007_Emppersotpooperacion_N ;
      protected short gxTv_SdtTNUC007_Emppersomntbruto_N ;
      protected short gxTv_SdtTNUC007_Empmigradanube_N ;
      protected short gxTv_SdtTNUC007_Emppersonalizacionmoneda_N ;
      protected short gxTv_SdtTNUC007_Empbase64pdf_N ;
      protected short gxTv_SdtTNUC007_Empimpcotacao_N ;
      protected short gxTv_SdtTNUC007_Empimpmontototal_N ;
      protected short gxTv_SdtTNUC007_Empimpdtavencae_N ;
      protected short gxTv_SdtTNUC007_Empsucverdados_N ;
      protected short gxTv_SdtTNUC007_Empimpfonte_N ;
      protected short gxTv_SdtTNUC007_Empimppercivarollo_N ;
      protected short gxTv_SdtTNUC007_Empimpsubtottopohoja_N ;
      protected short gxTv_SdtTNUC007_Empimpdescrecacimanetohoja_N ;
      protected short gxTv_SdtTNUC007_Empimpsubtottoporollo110_N ;
      protected short gxTv_SdtTNUC007_Empimpdescrecacimanetorollo110_N ;
      protected short gxTv_SdtTNUC007_Empimpdestacaradenda_N ;
      protected short gxTv_SdtTNUC007_Empcodigo_N ;
      protected short gxTv_SdtTNUC007_Empimpcolcodigoa5_N ;
      protected short gxTv_SdtTNUC007_Empimpquaindfaturacao_N ;
      protected short gxTv_SdtTNUC007_Emppersonalizacionfmapagamento_N ;
      protected short gxTv_SdtTNUC007_Empimpqtdpreservico_N ;
      protected short gxTv_SdtTNUC007_Empimppreunitservico_N ;
      protected short gxTv_SdtTNUC007_Empimpindfaturacaonofacturable_N ;
      protected short gxTv_SdtTNUC007_Empimprcpenddstentrega_N ;
      protected short gxTv_SdtTNUC007_Empimprollocodigo_N ;
      protected short gxTv_SdtTNUC007_Empimpformatodecimales_N ;
      protected short gxTv_SdtTNUC007_Empimpsinaldescrec_N ;
      protected short gxTv_SdtTNUC007_Empimpvalcfereferencia_N ;
      protected short gxTv_SdtTNUC007_Empimppercivaa4_N ;
      protected short gxTv_SdtTNUC007_Empimpcfeinfadicional_N ;
      protected short gxTv_SdtTNUC007_Empimpemiinfadicional_N ;
      protected short gxTv_SdtTNUC007_Empimprcpinfadirecep_N ;
      protected short gxTv_SdtTNUC007_Empimpcfeitedescricao_N ;
      protected short gxTv_SdtTNUC007_Empimpiteretpercinfoadicional_N ;
      #endregion
   }
}
