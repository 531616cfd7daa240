/*
 * Holds ten values, five strings, four shorts and one int, mapped to XML under the DadosLicenca
 * element and to JSON by ToJSON. Program setters store each value and mark it dirty by property
 * name. Code and text pairs such as Ambiente with Ambientedesc, or Statusid with StatusLicenca,
 * are stored independently, and nothing here keeps them consistent.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XmlSerializerFormat makes WCF use XmlSerializer with these attributes instead of the
   /// data-contract serializer.
   /// </summary>
   [XmlRoot(ElementName="DadosLicenca")]
   [XmlType(TypeName="DadosLicenca" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDadosLicenca : GxUserType
   {
      /// <summary>
      /// Sets every string to empty so none starts null; the shorts and the int are left at 0 by
      /// default.
      /// </summary>
      public SdtDadosLicenca( )
      {
         /* Constructor for serialization */
         gxTv_SdtDadosLicenca_Ambientedesc = "";
         gxTv_SdtDadosLicenca_Cnpj = "";
         gxTv_SdtDadosLicenca_Idparceiro = "";
         gxTv_SdtDadosLicenca_Statuslicenca = "";
         gxTv_SdtDadosLicenca_Tipolicenca = "";
      }

      public SdtDadosLicenca( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on demand and left empty, so every key maps to null.
      /// </summary>
      public override string JsonMap( string value )
      {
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
      /// Writes all ten values every time, zeros and empty strings included, so a reader cannot
      /// tell an unset number from a real 0. The keys CNPJ and StatusLicenca match the XML names
      /// rather than the property spelling.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Ambiente", gxTpr_Ambiente, false);
         AddObjectProperty("Ambientedesc", gxTpr_Ambientedesc, false);
         AddObjectProperty("CNPJ", gxTpr_Cnpj, false);
         AddObjectProperty("Coddgisucursal", gxTpr_Coddgisucursal, false);
         AddObjectProperty("Idparceiro", gxTpr_Idparceiro, false);
         AddObjectProperty("Idproduto", gxTpr_Idproduto, false);
         AddObjectProperty("Qtdlicenca", gxTpr_Qtdlicenca, false);
         AddObjectProperty("Statusid", gxTpr_Statusid, false);
         AddObjectProperty("StatusLicenca", gxTpr_Statuslicenca, false);
         AddObjectProperty("Tipolicenca", gxTpr_Tipolicenca, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Paired by name with Ambientedesc, but setting one does not change the other.
      /// </summary>
      [SoapElement(ElementName="Ambiente" )]
      [XmlElement(ElementName="Ambiente"  )]
      public short gxTpr_Ambiente
      {
         get {
            return gxTv_SdtDadosLicenca_Ambiente ;
         }
         set {
            gxTv_SdtDadosLicenca_Ambiente = value;
            SetDirty("Ambiente");
         }
      }

      [SoapElement(ElementName="Ambientedesc" )]
      [XmlElement(ElementName="Ambientedesc"  )]
      public string gxTpr_Ambientedesc
      {
         get {
            return gxTv_SdtDadosLicenca_Ambientedesc ;
         }
         set {
            gxTv_SdtDadosLicenca_Ambientedesc = value;
            SetDirty("Ambientedesc");
         }
      }

      /// <summary>
      /// The XML and JSON name is CNPJ while the dirty mark uses Cnpj; both spellings refer to this
      /// one field.
      /// </summary>
      [SoapElement(ElementName="CNPJ" )]
      [XmlElement(ElementName="CNPJ"  )]
      public string gxTpr_Cnpj
      {
         get {
            return gxTv_SdtDadosLicenca_Cnpj ;
         }
         set {
            gxTv_SdtDadosLicenca_Cnpj = value;
            SetDirty("Cnpj");
         }
      }

      [SoapElement(ElementName="Coddgisucursal" )]
      [XmlElement(ElementName="Coddgisucursal"  )]
      public short gxTpr_Coddgisucursal
      {
         get {
            return gxTv_SdtDadosLicenca_Coddgisucursal ;
         }
         set {
            gxTv_SdtDadosLicenca_Coddgisucursal = value;
            SetDirty("Coddgisucursal");
         }
      }

      /// <summary>
      /// Idparceiro is text while Idproduto is a short, so each is serialized in its own form: a
      /// string element versus a number.
      /// </summary>
      [SoapElement(ElementName="Idparceiro" )]
      [XmlElement(ElementName="Idparceiro"  )]
      public string gxTpr_Idparceiro
      {
         get {
            return gxTv_SdtDadosLicenca_Idparceiro ;
         }
         set {
            gxTv_SdtDadosLicenca_Idparceiro = value;
            SetDirty("Idparceiro");
         }
      }

      [SoapElement(ElementName="Idproduto" )]
      [XmlElement(ElementName="Idproduto"  )]
      public short gxTpr_Idproduto
      {
         get {
            return gxTv_SdtDadosLicenca_Idproduto ;
         }
         set {
            gxTv_SdtDadosLicenca_Idproduto = value;
            SetDirty("Idproduto");
         }
      }

      /// <summary>
      /// This is the only int among the numbers, so it can hold counts beyond the 32767 limit of
      /// the short fields.
      /// </summary>
      [SoapElement(ElementName="Qtdlicenca" )]
      [XmlElement(ElementName="Qtdlicenca"  )]
      public int gxTpr_Qtdlicenca
      {
         get {
            return gxTv_SdtDadosLicenca_Qtdlicenca ;
         }
         set {
            gxTv_SdtDadosLicenca_Qtdlicenca = value;
            SetDirty("Qtdlicenca");
         }
      }

      /// <summary>
      /// Statusid and StatusLicenca are separate fields; setting one leaves the other as it was.
      /// </summary>
      [SoapElement(ElementName="Statusid" )]
      [XmlElement(ElementName="Statusid"  )]
      public short gxTpr_Statusid
      {
         get {
            return gxTv_SdtDadosLicenca_Statusid ;
         }
         set {
            gxTv_SdtDadosLicenca_Statusid = value;
            SetDirty("Statusid");
         }
      }

      [SoapElement(ElementName="StatusLicenca" )]
      [XmlElement(ElementName="StatusLicenca"  )]
      public string gxTpr_Statuslicenca
      {
         get {
            return gxTv_SdtDadosLicenca_Statuslicenca ;
         }
         set {
            gxTv_SdtDadosLicenca_Statuslicenca = value;
            SetDirty("Statuslicenca");
         }
      }

      [SoapElement(ElementName="Tipolicenca" )]
      [XmlElement(ElementName="Tipolicenca"  )]
      public string gxTpr_Tipolicenca
      {
         get {
            return gxTv_SdtDadosLicenca_Tipolicenca ;
         }
         set {
            gxTv_SdtDadosLicenca_Tipolicenca = value;
            SetDirty("Tipolicenca");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings and leaves the numbers untouched, so calling this on a used object
      /// keeps their values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDadosLicenca_Ambientedesc = "";
         gxTv_SdtDadosLicenca_Cnpj = "";
         gxTv_SdtDadosLicenca_Idparceiro = "";
         gxTv_SdtDadosLicenca_Statuslicenca = "";
         gxTv_SdtDadosLicenca_Tipolicenca = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// These are the backing fields for the properties; because they are protected, subclasses
      /// can set them directly without marking anything dirty.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtDadosLicenca_Ambiente ;
      protected string gxTv_SdtDadosLicenca_Ambientedesc ;
      protected string gxTv_SdtDadosLicenca_Cnpj ;
      protected short gxTv_SdtDadosLicenca_Coddgisucursal ;
      protected string gxTv_SdtDadosLicenca_Idparceiro ;
      protected short gxTv_SdtDadosLicenca_Idproduto ;
      protected int gxTv_SdtDadosLicenca_Qtdlicenca ;
      protected short gxTv_SdtDadosLicenca_Statusid ;
      protected string gxTv_SdtDadosLicenca_Statuslicenca ;
      protected string gxTv_SdtDadosLicenca_Tipolicenca ;
      #endregion
   }
}
