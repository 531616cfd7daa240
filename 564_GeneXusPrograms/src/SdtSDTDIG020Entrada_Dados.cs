/*
 * Carries the Dados values for SdtSDTDIG020Entrada: thirteen text fields and four numeric codes,
 * held as two shorts, one int and one long. Each gxTpr_ property serves XML and SOAP through its
 * element attributes and JSON through ToJSON. Each setter stores the value and then calls SetDirty
 * with the property name minus its gxTpr_ prefix. Both constructors set the text fields to empty
 * strings and the numeric ones rest at zero, so ToJSON, which always writes all seventeen keys,
 * meets a null string only if a setter stored one.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG020Entrada.Dados")]
   [XmlType(TypeName="SDTDIG020Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG020Entrada_Dados : GxUserType
   {
      /// <summary>
      /// Writes the empty-string defaults inline rather than through initialize, so a text field
      /// added to one list has to be added to the other; the four numeric fields are left at 0.
      /// </summary>
      public SdtSDTDIG020Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemicidade = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemidepartamento = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemidomfiscal = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemiemail = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemigiroemis = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemiinfadicional = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeeminomcomercial = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeeminomsucursal = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemirazsocial = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemitelefone = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemitelefone2 = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeempruc = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeserie = "";
      }

      /// <summary>
      /// Keeps the context and then takes the same text defaults from initialize; only this path
      /// assigns the context.
      /// </summary>
      public SdtSDTDIG020Entrada_Dados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map lives in a static field, created on the first call and then shared by every
         // instance; a missing key gives null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// includeState is ignored, so both overloads give identical output; all seventeen properties
      /// are written in this fixed order, zeros and empty strings included.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Values are read through the gxTpr_ getters, which return the fields unchanged, so the
         // output mirrors the current field contents.
         AddObjectProperty("CFEEmiCidade", gxTpr_Cfeemicidade, false);
         AddObjectProperty("CFEEmiDepartamento", gxTpr_Cfeemidepartamento, false);
         AddObjectProperty("CFEEmiDomFiscal", gxTpr_Cfeemidomfiscal, false);
         AddObjectProperty("CFEEmiEmail", gxTpr_Cfeemiemail, false);
         AddObjectProperty("CFEEmiGiroEmis", gxTpr_Cfeemigiroemis, false);
         AddObjectProperty("CFEEmiInfAdicional", gxTpr_Cfeemiinfadicional, false);
         AddObjectProperty("CFEEmiNomComercial", gxTpr_Cfeeminomcomercial, false);
         AddObjectProperty("CFEEmiNomSucursal", gxTpr_Cfeeminomsucursal, false);
         AddObjectProperty("CFEEmiRazSocial", gxTpr_Cfeemirazsocial, false);
         AddObjectProperty("CFEEmiTelefone", gxTpr_Cfeemitelefone, false);
         AddObjectProperty("CFEEmiTelefone2", gxTpr_Cfeemitelefone2, false);
         // The JSON key keeps the capitalization of the element name, CFEEmpCodDGISucursal, while
         // the setter marks "Cfeempcoddgisucursal" as dirty.
         AddObjectProperty("CFEEmpCodDGISucursal", gxTpr_Cfeempcoddgisucursal, false);
         AddObjectProperty("CFEEmpRuc", gxTpr_Cfeempruc, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every text property stores what it is given, null included, and applies no trimming,
      /// length limit or format check.
      /// </summary>
      [SoapElement(ElementName="CFEEmiCidade" )]
      [XmlElement(ElementName="CFEEmiCidade"  )]
      public string gxTpr_Cfeemicidade
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfeemicidade ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfeemicidade = value;
            // Each setter marks its property dirty even when the new value equals the current one.
            SetDirty("Cfeemicidade");
         }
      }

      [SoapElement(ElementName="CFEEmiDepartamento" )]
      [XmlElement(ElementName="CFEEmiDepartamento"  )]
      public string gxTpr_Cfeemidepartamento
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfeemidepartamento ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfeemidepartamento = value;
            SetDirty("Cfeemidepartamento");
         }
      }

      [SoapElement(ElementName="CFEEmiDomFiscal" )]
      [XmlElement(ElementName="CFEEmiDomFiscal"  )]
      public string gxTpr_Cfeemidomfiscal
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfeemidomfiscal ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfeemidomfiscal = value;
            SetDirty("Cfeemidomfiscal");
         }
      }

      [SoapElement(ElementName="CFEEmiEmail" )]
      [XmlElement(ElementName="CFEEmiEmail"  )]
      public string gxTpr_Cfeemiemail
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfeemiemail ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfeemiemail = value;
            SetDirty("Cfeemiemail");
         }
      }

      [SoapElement(ElementName="CFEEmiGiroEmis" )]
      [XmlElement(ElementName="CFEEmiGiroEmis"  )]
      public string gxTpr_Cfeemigiroemis
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfeemigiroemis ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfeemigiroemis = value;
            SetDirty("Cfeemigiroemis");
         }
      }

      [SoapElement(ElementName="CFEEmiInfAdicional" )]
      [XmlElement(ElementName="CFEEmiInfAdicional"  )]
      public string gxTpr_Cfeemiinfadicional
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfeemiinfadicional ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfeemiinfadicional = value;
            SetDirty("Cfeemiinfadicional");
         }
      }

      [SoapElement(ElementName="CFEEmiNomComercial" )]
      [XmlElement(ElementName="CFEEmiNomComercial"  )]
      public string gxTpr_Cfeeminomcomercial
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfeeminomcomercial ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfeeminomcomercial = value;
            SetDirty("Cfeeminomcomercial");
         }
      }

      [SoapElement(ElementName="CFEEmiNomSucursal" )]
      [XmlElement(ElementName="CFEEmiNomSucursal"  )]
      public string gxTpr_Cfeeminomsucursal
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfeeminomsucursal ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfeeminomsucursal = value;
            SetDirty("Cfeeminomsucursal");
         }
      }

      [SoapElement(ElementName="CFEEmiRazSocial" )]
      [XmlElement(ElementName="CFEEmiRazSocial"  )]
      public string gxTpr_Cfeemirazsocial
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfeemirazsocial ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfeemirazsocial = value;
            SetDirty("Cfeemirazsocial");
         }
      }

      /// <summary>
      /// Phone numbers are text, so leading zeros, spaces and symbols are kept exactly as set.
      /// </summary>
      [SoapElement(ElementName="CFEEmiTelefone" )]
      [XmlElement(ElementName="CFEEmiTelefone"  )]
      public string gxTpr_Cfeemitelefone
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfeemitelefone ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfeemitelefone = value;
            SetDirty("Cfeemitelefone");
         }
      }

      [SoapElement(ElementName="CFEEmiTelefone2" )]
      [XmlElement(ElementName="CFEEmiTelefone2"  )]
      public string gxTpr_Cfeemitelefone2
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfeemitelefone2 ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfeemitelefone2 = value;
            SetDirty("Cfeemitelefone2");
         }
      }

      /// <summary>
      /// A short holds -32768 to 32767, and an unchecked cast from a wider type wraps; for example,
      /// 40000 turns into -25536.
      /// </summary>
      [SoapElement(ElementName="CFEEmpCodDGISucursal" )]
      [XmlElement(ElementName="CFEEmpCodDGISucursal"  )]
      public short gxTpr_Cfeempcoddgisucursal
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfeempcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfeempcoddgisucursal = value;
            SetDirty("Cfeempcoddgisucursal");
         }
      }

      /// <summary>
      /// Held as text, unlike the numeric codes, so any leading zeros in the value survive
      /// serialization.
      /// </summary>
      [SoapElement(ElementName="CFEEmpRuc" )]
      [XmlElement(ElementName="CFEEmpRuc"  )]
      public string gxTpr_Cfeempruc
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfeempruc ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfeempruc = value;
            SetDirty("Cfeempruc");
         }
      }

      /// <summary>
      /// CFENumero is an int here just as in SdtSDTDIG019Entrada_Dados, so the two types agree on
      /// its range of up to 2147483647.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      /// <summary>
      /// CFESerie is text in both Dados types, and both constructors start it as an empty string.
      /// </summary>
      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// CFETipo is a short, the same type it has in SdtSDTDIG019Entrada_Dados.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// EmpCodigo is the only long field here, matching the field of the same name in the other
      /// Dados type.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG020Entrada_Dados_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG020Entrada_Dados_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the thirteen text fields; the four numeric fields keep their current values,
      /// so this does not return a used instance to its starting state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemicidade = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemidepartamento = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemidomfiscal = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemiemail = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemigiroemis = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemiinfadicional = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeeminomcomercial = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeeminomsucursal = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemirazsocial = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemitelefone = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeemitelefone2 = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeempruc = "";
         gxTv_SdtSDTDIG020Entrada_Dados_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Each generated class declares its own static table, so this one is separate from the
      /// mapper of the other types.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Protected backing fields let a subclass write values directly, bypassing the setters and
      /// so bypassing SetDirty.
      /// </summary>
      protected string gxTv_SdtSDTDIG020Entrada_Dados_Cfeemicidade ;
      protected string gxTv_SdtSDTDIG020Entrada_Dados_Cfeemidepartamento ;
      protected string gxTv_SdtSDTDIG020Entrada_Dados_Cfeemidomfiscal ;
      protected string gxTv_SdtSDTDIG020Entrada_Dados_Cfeemiemail ;
      protected string gxTv_SdtSDTDIG020Entrada_Dados_Cfeemigiroemis ;
      protected string gxTv_SdtSDTDIG020Entrada_Dados_Cfeemiinfadicional ;
      protected string gxTv_SdtSDTDIG020Entrada_Dados_Cfeeminomcomercial ;
      protected string gxTv_SdtSDTDIG020Entrada_Dados_Cfeeminomsucursal ;
      protected string gxTv_SdtSDTDIG020Entrada_Dados_Cfeemirazsocial ;
      protected string gxTv_SdtSDTDIG020Entrada_Dados_Cfeemitelefone ;
      protected string gxTv_SdtSDTDIG020Entrada_Dados_Cfeemitelefone2 ;
      protected short gxTv_SdtSDTDIG020Entrada_Dados_Cfeempcoddgisucursal ;
      protected string gxTv_SdtSDTDIG020Entrada_Dados_Cfeempruc ;
      protected int gxTv_SdtSDTDIG020Entrada_Dados_Cfenumero ;
      protected string gxTv_SdtSDTDIG020Entrada_Dados_Cfeserie ;
      protected short gxTv_SdtSDTDIG020Entrada_Dados_Cfetipo ;
      protected long gxTv_SdtSDTDIG020Entrada_Dados_Empcodigo ;
      #endregion
   }
}
