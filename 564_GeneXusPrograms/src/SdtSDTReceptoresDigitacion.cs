/*
 * Holds a list of receptor items as one serializable object. The list sits in a single field that
 * stays null until the gxTpr_Receptores getter is first read; that read creates an empty
 * GXBaseCollection with this object's context. ToJSON reads the field directly, so serializing
 * never creates the list, and Receptores is emitted only when the list already exists. XML and
 * SOAP serialization expose the same list as a Receptores array made of ReceptoresItem elements.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTReceptoresDigitacion")]
   [XmlType(TypeName="SDTReceptoresDigitacion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTReceptoresDigitacion : GxUserType
   {
      public SdtSDTReceptoresDigitacion( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTReceptoresDigitacion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is created on the first call and shared by every instance. Nothing in
      /// this class adds entries to it, so each lookup finds no key and returns null.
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

      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTReceptoresDigitacion_Receptores != null )
         {
            AddObjectProperty("Receptores", gxTv_SdtSDTReceptoresDigitacion_Receptores, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Receptores" )]
      [XmlArray(ElementName="Receptores"  )]
      [XmlArrayItemAttribute(ElementName="ReceptoresItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTReceptoresDigitacion_ReceptoresItem> gxTpr_Receptores
      {
         get {
            if ( gxTv_SdtSDTReceptoresDigitacion_Receptores == null )
            {
               // The type name passed here is the same string as the XmlRoot and XmlType name of
               // SdtSDTReceptoresDigitacion_ReceptoresItem.
               gxTv_SdtSDTReceptoresDigitacion_Receptores = new GXBaseCollection<SdtSDTReceptoresDigitacion_ReceptoresItem>( context, "SDTReceptoresDigitacion.ReceptoresItem", "");
            }
            return gxTv_SdtSDTReceptoresDigitacion_Receptores ;
         }
         set {
            gxTv_SdtSDTReceptoresDigitacion_Receptores = value;
            SetDirty("Receptores");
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
      protected GXBaseCollection<SdtSDTReceptoresDigitacion_ReceptoresItem> gxTv_SdtSDTReceptoresDigitacion_Receptores=null ;
      #endregion
   }
}
