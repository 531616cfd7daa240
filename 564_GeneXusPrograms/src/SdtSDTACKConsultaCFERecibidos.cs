/*
 * Wraps a list of DatosCFE records as one serializable result, exposed to XML as the
 * Colecciondatoscfe array with one DatosCFE element per entry. The getter creates the collection
 * lazily from the instance context and the item type name. ToJSON writes the collection only when
 * that field is already set, so an untouched result serializes to an empty JSON object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTACKConsultaCFERecibidos")]
   [XmlType(TypeName="SDTACKConsultaCFERecibidos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTACKConsultaCFERecibidos : GxUserType
   {
      public SdtSDTACKConsultaCFERecibidos( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// initialize sets nothing here, so the collection field stays null until its first read or
      /// assignment.
      /// </summary>
      public SdtSDTACKConsultaCFERecibidos( IGxContext context )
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
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTACKConsultaCFERecibidos_Colecciondatoscfe != null )
         {
            AddObjectProperty("Colecciondatoscfe", gxTv_SdtSDTACKConsultaCFERecibidos_Colecciondatoscfe, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Colecciondatoscfe" )]
      [XmlArray(ElementName="Colecciondatoscfe"  )]
      [XmlArrayItemAttribute(ElementName="DatosCFE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTACKConsultaCFERecibidos_DatosCFE> gxTpr_Colecciondatoscfe
      {
         get {
            // Reading never returns null. The first read builds an empty collection tagged with
            // the item type name, which makes it appear in later ToJSON output even while it is
            // still empty.
            if ( gxTv_SdtSDTACKConsultaCFERecibidos_Colecciondatoscfe == null )
            {
               gxTv_SdtSDTACKConsultaCFERecibidos_Colecciondatoscfe = new GXBaseCollection<SdtSDTACKConsultaCFERecibidos_DatosCFE>( context, "SDTACKConsultaCFERecibidos.DatosCFE", "");
            }
            return gxTv_SdtSDTACKConsultaCFERecibidos_Colecciondatoscfe ;
         }
         set {
            gxTv_SdtSDTACKConsultaCFERecibidos_Colecciondatoscfe = value;
            SetDirty("Colecciondatoscfe");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTACKConsultaCFERecibidos_DatosCFE> gxTv_SdtSDTACKConsultaCFERecibidos_Colecciondatoscfe=null ;
      #endregion
   }
}
