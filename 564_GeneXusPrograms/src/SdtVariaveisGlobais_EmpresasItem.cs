/*
 * Holds one company entry of the Empresas list in VariaveisGlobais: company identifiers and names
 * plus a group of Fil values, among them a sequence number, a status text and a run date-time.
 * Every setter stores its value and reports the member name with SetDirty, except the string form
 * of FilFchHorEjecucion. ToJSON writes all fifteen members on each call and converts the date with
 * DateTimeUtil.TToC2. XML carries the date as text, with DateTime.MinValue standing for no date.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="VariaveisGlobais.EmpresasItem")]
   [XmlType(TypeName="VariaveisGlobais.EmpresasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtVariaveisGlobais_EmpresasItem : GxUserType
   {
      /// <summary>
      /// Gives each string empty text. The date keeps its default, DateTime.MinValue, and numbers
      /// stay 0, so the object matches one built through initialize except that context is null.
      /// </summary>
      public SdtVariaveisGlobais_EmpresasItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtVariaveisGlobais_EmpresasItem_Emprazsocial = "";
         gxTv_SdtVariaveisGlobais_EmpresasItem_Filemailenvio = "";
         gxTv_SdtVariaveisGlobais_EmpresasItem_Filerrdesc = "";
         gxTv_SdtVariaveisGlobais_EmpresasItem_Filruc = "";
         gxTv_SdtVariaveisGlobais_EmpresasItem_Filstatus = "";
         gxTv_SdtVariaveisGlobais_EmpresasItem_Filtxtemail = "";
         gxTv_SdtVariaveisGlobais_EmpresasItem_Nomeempresa = "";
         gxTv_SdtVariaveisGlobais_EmpresasItem_Rucempresa = "";
      }

      /// <summary>
      /// Stores the context, then sets the same starting values as the parameterless constructor.
      /// </summary>
      public SdtVariaveisGlobais_EmpresasItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is static, built empty on first call, and returns null for any name it does not
         // hold.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // Delegates with includeState true.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // There are no lists here, so no member is skipped; zeros and empty text are written as
         // they are.
         AddObjectProperty("CodDGISucursalEmpresa", gxTpr_Coddgisucursalempresa, false);
         AddObjectProperty("CodigoEmpresa", gxTpr_Codigoempresa, false);
         AddObjectProperty("EmpAmbiente", gxTpr_Empambiente, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         AddObjectProperty("EmpSucStatus", gxTpr_Empsucstatus, false);
         AddObjectProperty("FilEmailEnvio", gxTpr_Filemailenvio, false);
         AddObjectProperty("FilErrDesc", gxTpr_Filerrdesc, false);
         // FilFchHorEjecucion is written as text from DateTimeUtil.TToC2, so an unset date still
         // produces an entry.
         AddObjectProperty("FilFchHorEjecucion", DateTimeUtil.TToC2( gxTpr_Filfchhorejecucion), false);
         AddObjectProperty("FilRuc", gxTpr_Filruc, false);
         AddObjectProperty("FilSequencial", gxTpr_Filsequencial, false);
         AddObjectProperty("FilStatus", gxTpr_Filstatus, false);
         AddObjectProperty("FilTxtEmail", gxTpr_Filtxtemail, false);
         AddObjectProperty("NomeEmpresa", gxTpr_Nomeempresa, false);
         AddObjectProperty("RucEmpresa", gxTpr_Rucempresa, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CodDGISucursalEmpresa" )]
      [XmlElement(ElementName="CodDGISucursalEmpresa"  )]
      public short gxTpr_Coddgisucursalempresa
      {
         get {
            return gxTv_SdtVariaveisGlobais_EmpresasItem_Coddgisucursalempresa ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Coddgisucursalempresa = value;
            SetDirty("Coddgisucursalempresa");
         }
      }

      /// <summary>
      /// CodigoEmpresa and EmpCodigo are separate long fields; setting one does not change the
      /// other.
      /// </summary>
      [SoapElement(ElementName="CodigoEmpresa" )]
      [XmlElement(ElementName="CodigoEmpresa"  )]
      public long gxTpr_Codigoempresa
      {
         get {
            return gxTv_SdtVariaveisGlobais_EmpresasItem_Codigoempresa ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Codigoempresa = value;
            SetDirty("Codigoempresa");
         }
      }

      /// <summary>
      /// EmpAmbiente and EmpSucStatus are shorts starting at 0.
      /// </summary>
      [SoapElement(ElementName="EmpAmbiente" )]
      [XmlElement(ElementName="EmpAmbiente"  )]
      public short gxTpr_Empambiente
      {
         get {
            return gxTv_SdtVariaveisGlobais_EmpresasItem_Empambiente ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Empambiente = value;
            SetDirty("Empambiente");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtVariaveisGlobais_EmpresasItem_Empcodigo ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtVariaveisGlobais_EmpresasItem_Emprazsocial ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      [SoapElement(ElementName="EmpSucStatus" )]
      [XmlElement(ElementName="EmpSucStatus"  )]
      public short gxTpr_Empsucstatus
      {
         get {
            return gxTv_SdtVariaveisGlobais_EmpresasItem_Empsucstatus ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Empsucstatus = value;
            SetDirty("Empsucstatus");
         }
      }

      /// <summary>
      /// FilEmailEnvio, FilErrDesc, FilRuc, FilStatus and FilTxtEmail are strings that start as
      /// empty text under both constructors.
      /// </summary>
      [SoapElement(ElementName="FilEmailEnvio" )]
      [XmlElement(ElementName="FilEmailEnvio"  )]
      public string gxTpr_Filemailenvio
      {
         get {
            return gxTv_SdtVariaveisGlobais_EmpresasItem_Filemailenvio ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Filemailenvio = value;
            SetDirty("Filemailenvio");
         }
      }

      [SoapElement(ElementName="FilErrDesc" )]
      [XmlElement(ElementName="FilErrDesc"  )]
      public string gxTpr_Filerrdesc
      {
         get {
            return gxTv_SdtVariaveisGlobais_EmpresasItem_Filerrdesc ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Filerrdesc = value;
            SetDirty("Filerrdesc");
         }
      }

      /// <summary>
      /// Maps the date to nullable text for XML. DateTime.MinValue reads as null and is written as
      /// a nil element; any other value is formatted by GxDatetimeString. The setter parses with
      /// DateTimeUtil.CToT2 and, unlike the DateTime property, does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="FilFchHorEjecucion" )]
      [XmlElement(ElementName="FilFchHorEjecucion" , IsNullable=true )]
      public string gxTpr_Filfchhorejecucion_Nullable
      {
         get {
            if ( gxTv_SdtVariaveisGlobais_EmpresasItem_Filfchhorejecucion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtVariaveisGlobais_EmpresasItem_Filfchhorejecucion).value ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Filfchhorejecucion = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Kept out of XML and SOAP so the date appears only once there, through the string property
      /// above; its setter records the change.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Filfchhorejecucion
      {
         get {
            return gxTv_SdtVariaveisGlobais_EmpresasItem_Filfchhorejecucion ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Filfchhorejecucion = value;
            SetDirty("Filfchhorejecucion");
         }
      }

      [SoapElement(ElementName="FilRuc" )]
      [XmlElement(ElementName="FilRuc"  )]
      public string gxTpr_Filruc
      {
         get {
            return gxTv_SdtVariaveisGlobais_EmpresasItem_Filruc ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Filruc = value;
            SetDirty("Filruc");
         }
      }

      /// <summary>
      /// A long that starts at 0 and is written to JSON even at 0.
      /// </summary>
      [SoapElement(ElementName="FilSequencial" )]
      [XmlElement(ElementName="FilSequencial"  )]
      public long gxTpr_Filsequencial
      {
         get {
            return gxTv_SdtVariaveisGlobais_EmpresasItem_Filsequencial ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Filsequencial = value;
            SetDirty("Filsequencial");
         }
      }

      [SoapElement(ElementName="FilStatus" )]
      [XmlElement(ElementName="FilStatus"  )]
      public string gxTpr_Filstatus
      {
         get {
            return gxTv_SdtVariaveisGlobais_EmpresasItem_Filstatus ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Filstatus = value;
            SetDirty("Filstatus");
         }
      }

      [SoapElement(ElementName="FilTxtEmail" )]
      [XmlElement(ElementName="FilTxtEmail"  )]
      public string gxTpr_Filtxtemail
      {
         get {
            return gxTv_SdtVariaveisGlobais_EmpresasItem_Filtxtemail ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Filtxtemail = value;
            SetDirty("Filtxtemail");
         }
      }

      /// <summary>
      /// NomeEmpresa and EmpRazSocial are held in separate fields, as are RucEmpresa and FilRuc, so
      /// each pair can differ.
      /// </summary>
      [SoapElement(ElementName="NomeEmpresa" )]
      [XmlElement(ElementName="NomeEmpresa"  )]
      public string gxTpr_Nomeempresa
      {
         get {
            return gxTv_SdtVariaveisGlobais_EmpresasItem_Nomeempresa ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Nomeempresa = value;
            SetDirty("Nomeempresa");
         }
      }

      [SoapElement(ElementName="RucEmpresa" )]
      [XmlElement(ElementName="RucEmpresa"  )]
      public string gxTpr_Rucempresa
      {
         get {
            return gxTv_SdtVariaveisGlobais_EmpresasItem_Rucempresa ;
         }
         set {
            gxTv_SdtVariaveisGlobais_EmpresasItem_Rucempresa = value;
            SetDirty("Rucempresa");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings and the date only; numeric fields keep their values when this is called
      /// on a used object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtVariaveisGlobais_EmpresasItem_Emprazsocial = "";
         gxTv_SdtVariaveisGlobais_EmpresasItem_Filemailenvio = "";
         gxTv_SdtVariaveisGlobais_EmpresasItem_Filerrdesc = "";
         gxTv_SdtVariaveisGlobais_EmpresasItem_Filfchhorejecucion = DateTime.MinValue;
         gxTv_SdtVariaveisGlobais_EmpresasItem_Filruc = "";
         gxTv_SdtVariaveisGlobais_EmpresasItem_Filstatus = "";
         gxTv_SdtVariaveisGlobais_EmpresasItem_Filtxtemail = "";
         gxTv_SdtVariaveisGlobais_EmpresasItem_Nomeempresa = "";
         gxTv_SdtVariaveisGlobais_EmpresasItem_Rucempresa = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every instance shares one map.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtVariaveisGlobais_EmpresasItem_Coddgisucursalempresa ;
      protected long gxTv_SdtVariaveisGlobais_EmpresasItem_Codigoempresa ;
      protected short gxTv_SdtVariaveisGlobais_EmpresasItem_Empambiente ;
      protected long gxTv_SdtVariaveisGlobais_EmpresasItem_Empcodigo ;
      protected string gxTv_SdtVariaveisGlobais_EmpresasItem_Emprazsocial ;
      protected short gxTv_SdtVariaveisGlobais_EmpresasItem_Empsucstatus ;
      protected string gxTv_SdtVariaveisGlobais_EmpresasItem_Filemailenvio ;
      protected string gxTv_SdtVariaveisGlobais_EmpresasItem_Filerrdesc ;
      /// <summary>
      /// DateTime.MinValue here means no date; the XML property turns it into null.
      /// </summary>
      protected DateTime gxTv_SdtVariaveisGlobais_EmpresasItem_Filfchhorejecucion ;
      protected string gxTv_SdtVariaveisGlobais_EmpresasItem_Filruc ;
      protected long gxTv_SdtVariaveisGlobais_EmpresasItem_Filsequencial ;
      protected string gxTv_SdtVariaveisGlobais_EmpresasItem_Filstatus ;
      protected string gxTv_SdtVariaveisGlobais_EmpresasItem_Filtxtemail ;
      protected string gxTv_SdtVariaveisGlobais_EmpresasItem_Nomeempresa ;
      protected string gxTv_SdtVariaveisGlobais_EmpresasItem_Rucempresa ;
      #endregion
   }
}
