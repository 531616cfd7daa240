/*
 * Holds three numeric values and four strings for one SDT_PNUC081_FilasItem as a GxUserType.
 * XmlSerializer handles them through the attributes, and ToJSON writes them as JSON. Every gxTpr_
 * property passes straight through to its protected field, and its setter also calls SetDirty with
 * the property name. Both constructors leave the four strings empty, and the numeric fields start
 * at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT_PNUC081_FilasItem")]
   [XmlType(TypeName="SDT_PNUC081_FilasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem : GxUserType
   {
      public SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filemailenvio = "";
         gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filruc = "";
         gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filstatus = "";
         // All four strings are set so none is null. The same four assignments are repeated in
         // initialize, so a new string field must be added in both places to keep the two
         // constructors alike.
         gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filtxtemail = "";
      }

      public SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem( IGxContext context )
      {
         this.context = context;
         // Runs after the context is stored. The parameterless constructor never sets a context.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The static table is created on the first call and shared by all instances. It gets no
         // entries here, so the result is always null.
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

      public override void ToJSON( bool includeState)
      {
         // Keys are written with the same spelling as the XML element names. Each string is passed
         // as stored, so an untouched one appears as an empty string rather than null.
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("FilEmailEnvio", gxTpr_Filemailenvio, false);
         AddObjectProperty("FilRuc", gxTpr_Filruc, false);
         AddObjectProperty("FilSequencial", gxTpr_Filsequencial, false);
         AddObjectProperty("FilStatus", gxTpr_Filstatus, false);
         AddObjectProperty("FilTipoTarefa", gxTpr_Filtipotarefa, false);
         AddObjectProperty("FilTxtEmail", gxTpr_Filtxtemail, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="FilEmailEnvio" )]
      [XmlElement(ElementName="FilEmailEnvio"  )]
      public string gxTpr_Filemailenvio
      {
         get {
            return gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filemailenvio ;
         }
         set {
            // The value is stored unchanged, with no format check. Any text is accepted, including
            // empty or null.
            gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filemailenvio = value;
            SetDirty("Filemailenvio");
         }
      }

      [SoapElement(ElementName="FilRuc" )]
      [XmlElement(ElementName="FilRuc"  )]
      public string gxTpr_Filruc
      {
         get {
            return gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filruc ;
         }
         set {
            gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filruc = value;
            SetDirty("Filruc");
         }
      }

      [SoapElement(ElementName="FilSequencial" )]
      [XmlElement(ElementName="FilSequencial"  )]
      public long gxTpr_Filsequencial
      {
         get {
            return gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filsequencial ;
         }
         set {
            gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filsequencial = value;
            SetDirty("Filsequencial");
         }
      }

      [SoapElement(ElementName="FilStatus" )]
      [XmlElement(ElementName="FilStatus"  )]
      public string gxTpr_Filstatus
      {
         get {
            return gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filstatus ;
         }
         set {
            // Nothing in this class limits FilStatus to a fixed set of values.
            gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filstatus = value;
            SetDirty("Filstatus");
         }
      }

      [SoapElement(ElementName="FilTipoTarefa" )]
      [XmlElement(ElementName="FilTipoTarefa"  )]
      public short gxTpr_Filtipotarefa
      {
         get {
            return gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filtipotarefa ;
         }
         set {
            gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filtipotarefa = value;
            // FilTipoTarefa is a short, so it holds values from -32768 through 32767.
            SetDirty("Filtipotarefa");
         }
      }

      [SoapElement(ElementName="FilTxtEmail" )]
      [XmlElement(ElementName="FilTxtEmail"  )]
      public string gxTpr_Filtxtemail
      {
         get {
            return gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filtxtemail ;
         }
         set {
            gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filtxtemail = value;
            SetDirty("Filtxtemail");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filemailenvio = "";
         gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filruc = "";
         gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filstatus = "";
         gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filtxtemail = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Empcodigo ;
      protected string gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filemailenvio ;
      protected string gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filruc ;
      protected long gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filsequencial ;
      protected string gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filstatus ;
      protected short gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filtipotarefa ;
      protected string gxTv_SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem_Filtxtemail ;
      #endregion
   }
}
