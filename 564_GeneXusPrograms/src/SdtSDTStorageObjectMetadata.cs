/*
 * Flat record of twelve metadata values of mixed types (int, short, long, string and Guid) for a
 * stored object, carried as XML elements and JSON keys with the same mixed-case names. Each
 * property setter stores the value and then passes a lower-case form of the name to SetDirty, for
 * example CFENumero becomes Cfenumero. The serialised names and the SetDirty names are therefore
 * two separate spellings, and both must be changed together when a field is renamed. Unset numbers
 * stay 0, the Guid stays Guid.Empty, and the strings start empty under either constructor.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTStorageObjectMetadata")]
   [XmlType(TypeName="SDTStorageObjectMetadata" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTStorageObjectMetadata : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. It leaves context unset and
      /// skips initialize, but still blanks the five strings, so a deserialised instance has no
      /// null strings for elements missing from the XML.
      /// </summary>
      public SdtSDTStorageObjectMetadata( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTStorageObjectMetadata_Cfeserie = "";
         gxTv_SdtSDTStorageObjectMetadata_Reqes = "";
         gxTv_SdtSDTStorageObjectMetadata_Reqruc = "";
         gxTv_SdtSDTStorageObjectMetadata_Reqservidor = "";
         gxTv_SdtSDTStorageObjectMetadata_Rucemissor = "";
      }

      /// <summary>
      /// This path runs initialize, which also sets Reqidinhouse to Guid.Empty. The parameterless
      /// path ends with the same value, because default(Guid) is Guid.Empty.
      /// </summary>
      public SdtSDTStorageObjectMetadata( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // Nothing in this class fills the shared static mapper, so the lookup returns null for
         // any name.
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // All twelve fields are written in a fixed alphabetical order, zeros and empty strings
         // included, so the JSON object always has every key.
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("PdeCodigo", gxTpr_Pdecodigo, false);
         AddObjectProperty("RepTipo", gxTpr_Reptipo, false);
         AddObjectProperty("ReqES", gxTpr_Reqes, false);
         AddObjectProperty("ReqIdInHouse", gxTpr_Reqidinhouse, false);
         AddObjectProperty("ReqRuc", gxTpr_Reqruc, false);
         AddObjectProperty("ReqServidor", gxTpr_Reqservidor, false);
         AddObjectProperty("ReqTipo", gxTpr_Reqtipo, false);
         AddObjectProperty("RUCEmissor", gxTpr_Rucemissor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTStorageObjectMetadata_Cfenumero ;
         }
         set {
            gxTv_SdtSDTStorageObjectMetadata_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTStorageObjectMetadata_Cfeserie ;
         }
         set {
            gxTv_SdtSDTStorageObjectMetadata_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTStorageObjectMetadata_Cfetipo ;
         }
         set {
            gxTv_SdtSDTStorageObjectMetadata_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTStorageObjectMetadata_Empcodigo ;
         }
         set {
            gxTv_SdtSDTStorageObjectMetadata_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="PdeCodigo" )]
      [XmlElement(ElementName="PdeCodigo"  )]
      public long gxTpr_Pdecodigo
      {
         get {
            return gxTv_SdtSDTStorageObjectMetadata_Pdecodigo ;
         }
         set {
            gxTv_SdtSDTStorageObjectMetadata_Pdecodigo = value;
            SetDirty("Pdecodigo");
         }
      }

      [SoapElement(ElementName="RepTipo" )]
      [XmlElement(ElementName="RepTipo"  )]
      public short gxTpr_Reptipo
      {
         get {
            return gxTv_SdtSDTStorageObjectMetadata_Reptipo ;
         }
         set {
            gxTv_SdtSDTStorageObjectMetadata_Reptipo = value;
            SetDirty("Reptipo");
         }
      }

      [SoapElement(ElementName="ReqES" )]
      [XmlElement(ElementName="ReqES"  )]
      public string gxTpr_Reqes
      {
         get {
            return gxTv_SdtSDTStorageObjectMetadata_Reqes ;
         }
         set {
            gxTv_SdtSDTStorageObjectMetadata_Reqes = value;
            SetDirty("Reqes");
         }
      }

      [SoapElement(ElementName="ReqIdInHouse" )]
      [XmlElement(ElementName="ReqIdInHouse"  )]
      public Guid gxTpr_Reqidinhouse
      {
         get {
            return gxTv_SdtSDTStorageObjectMetadata_Reqidinhouse ;
         }
         set {
            gxTv_SdtSDTStorageObjectMetadata_Reqidinhouse = value;
            SetDirty("Reqidinhouse");
         }
      }

      [SoapElement(ElementName="ReqRuc" )]
      [XmlElement(ElementName="ReqRuc"  )]
      public string gxTpr_Reqruc
      {
         get {
            return gxTv_SdtSDTStorageObjectMetadata_Reqruc ;
         }
         set {
            gxTv_SdtSDTStorageObjectMetadata_Reqruc = value;
            SetDirty("Reqruc");
         }
      }

      [SoapElement(ElementName="ReqServidor" )]
      [XmlElement(ElementName="ReqServidor"  )]
      public string gxTpr_Reqservidor
      {
         get {
            return gxTv_SdtSDTStorageObjectMetadata_Reqservidor ;
         }
         set {
            gxTv_SdtSDTStorageObjectMetadata_Reqservidor = value;
            SetDirty("Reqservidor");
         }
      }

      [SoapElement(ElementName="ReqTipo" )]
      [XmlElement(ElementName="ReqTipo"  )]
      public short gxTpr_Reqtipo
      {
         get {
            return gxTv_SdtSDTStorageObjectMetadata_Reqtipo ;
         }
         set {
            gxTv_SdtSDTStorageObjectMetadata_Reqtipo = value;
            SetDirty("Reqtipo");
         }
      }

      [SoapElement(ElementName="RUCEmissor" )]
      [XmlElement(ElementName="RUCEmissor"  )]
      public string gxTpr_Rucemissor
      {
         get {
            return gxTv_SdtSDTStorageObjectMetadata_Rucemissor ;
         }
         set {
            gxTv_SdtSDTStorageObjectMetadata_Rucemissor = value;
            SetDirty("Rucemissor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the strings and the Guid are reset. The numeric fields keep whatever they held, so
      /// calling initialize again is not a full reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTStorageObjectMetadata_Cfeserie = "";
         gxTv_SdtSDTStorageObjectMetadata_Reqes = "";
         gxTv_SdtSDTStorageObjectMetadata_Reqidinhouse = Guid.Empty;
         gxTv_SdtSDTStorageObjectMetadata_Reqruc = "";
         gxTv_SdtSDTStorageObjectMetadata_Reqservidor = "";
         gxTv_SdtSDTStorageObjectMetadata_Rucemissor = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so it is shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTStorageObjectMetadata_Cfenumero ;
      protected string gxTv_SdtSDTStorageObjectMetadata_Cfeserie ;
      protected short gxTv_SdtSDTStorageObjectMetadata_Cfetipo ;
      protected long gxTv_SdtSDTStorageObjectMetadata_Empcodigo ;
      protected long gxTv_SdtSDTStorageObjectMetadata_Pdecodigo ;
      protected short gxTv_SdtSDTStorageObjectMetadata_Reptipo ;
      protected string gxTv_SdtSDTStorageObjectMetadata_Reqes ;
      protected Guid gxTv_SdtSDTStorageObjectMetadata_Reqidinhouse ;
      protected string gxTv_SdtSDTStorageObjectMetadata_Reqruc ;
      protected string gxTv_SdtSDTStorageObjectMetadata_Reqservidor ;
      protected short gxTv_SdtSDTStorageObjectMetadata_Reqtipo ;
      protected string gxTv_SdtSDTStorageObjectMetadata_Rucemissor ;
      #endregion
   }
}
