/*
 * Holds one item of four values (a DomNome string, a short Domsequencia, a boolean Excluir and a
 * long ProvSequencial) as a GxUserType. It can be written as XML/SOAP under the element names in
 * the attributes and as JSON through ToJSON. Each property setter stores the value and then passes
 * the property's name to SetDirty, so every write made through a property is reported by name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTTNUC042.SDTTNUC042Item")]
   [XmlType(TypeName="SDTTNUC042.SDTTNUC042Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTTNUC042_SDTTNUC042Item : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor to create the object before filling it. It leaves context
      /// unset and skips initialize, so it gives the name string its empty starting value directly
      /// and leaves the other fields at zero or false.
      /// </summary>
      public SdtSDTTNUC042_SDTTNUC042Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTTNUC042_SDTTNUC042Item_Domnome = "";
      }

      /// <summary>
      /// Stores the context before calling initialize, so both constructors leave the name as an
      /// empty string rather than null.
      /// </summary>
      public SdtSDTTNUC042_SDTTNUC042Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the key up in a table created on first use and shared by every instance of this
      /// type. A key with no entry yields null.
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
         // Forwards with includeState set to true, so both overloads produce the same four keys.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // JSON keys use the element spelling (DomNome), while SetDirty gets the property spelling
         // (Domnome). Renaming a field means changing both strings together with the XmlElement
         // and SoapElement names.
         AddObjectProperty("DomNome", gxTpr_Domnome, false);
         AddObjectProperty("Domsequencia", gxTpr_Domsequencia, false);
         AddObjectProperty("Excluir", gxTpr_Excluir, false);
         AddObjectProperty("ProvSequencial", gxTpr_Provsequencial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DomNome" )]
      [XmlElement(ElementName="DomNome"  )]
      public string gxTpr_Domnome
      {
         get {
            return gxTv_SdtSDTTNUC042_SDTTNUC042Item_Domnome ;
         }
         set {
            gxTv_SdtSDTTNUC042_SDTTNUC042Item_Domnome = value;
            SetDirty("Domnome");
         }
      }

      [SoapElement(ElementName="Domsequencia" )]
      [XmlElement(ElementName="Domsequencia"  )]
      public short gxTpr_Domsequencia
      {
         get {
            return gxTv_SdtSDTTNUC042_SDTTNUC042Item_Domsequencia ;
         }
         set {
            gxTv_SdtSDTTNUC042_SDTTNUC042Item_Domsequencia = value;
            SetDirty("Domsequencia");
         }
      }

      [SoapElement(ElementName="Excluir" )]
      [XmlElement(ElementName="Excluir"  )]
      public bool gxTpr_Excluir
      {
         get {
            return gxTv_SdtSDTTNUC042_SDTTNUC042Item_Excluir ;
         }
         set {
            gxTv_SdtSDTTNUC042_SDTTNUC042Item_Excluir = value;
            SetDirty("Excluir");
         }
      }

      [SoapElement(ElementName="ProvSequencial" )]
      [XmlElement(ElementName="ProvSequencial"  )]
      public long gxTpr_Provsequencial
      {
         get {
            return gxTv_SdtSDTTNUC042_SDTTNUC042Item_Provsequencial ;
         }
         set {
            gxTv_SdtSDTTNUC042_SDTTNUC042Item_Provsequencial = value;
            SetDirty("Provsequencial");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTTNUC042_SDTTNUC042Item_Domnome = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTTNUC042_SDTTNUC042Item_Domnome ;
      protected short gxTv_SdtSDTTNUC042_SDTTNUC042Item_Domsequencia ;
      protected bool gxTv_SdtSDTTNUC042_SDTTNUC042Item_Excluir ;
      protected long gxTv_SdtSDTTNUC042_SDTTNUC042Item_Provsequencial ;
      #endregion
   }
}
