/*
 * Holds a list of SdtSDTEnvioCFE_CFEItem entries and one Encabezado, mapped to the element
 * SDTEnvioCFE. Both members are created on demand by their getters with this instance's context.
 * ToJSON emits a member only when its field is already non-null, so members that were never
 * touched are left out.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE")]
   [XmlType(TypeName="SDTEnvioCFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE : GxUserType
   {
      public SdtSDTEnvioCFE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEnvioCFE( IGxContext context )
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

      /// <summary>
      /// A list created by the getter but left empty still has a non-null field, so it passes this
      /// test and is handed to AddObjectProperty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEnvioCFE_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDTEnvioCFE_Cfe, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEnvioCFE_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML this is a wrapper element CFE holding one CFEItem element per entry. Because
      /// IsNullable is false, a null entry gets no nil-marked element.
      /// </summary>
      [SoapElement(ElementName="CFE" )]
      [XmlArray(ElementName="CFE"  )]
      [XmlArrayItemAttribute(ElementName="CFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_CFEItem> gxTpr_Cfe
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_Cfe == null )
            {
               // The collection is built with the item type name SDTEnvioCFE.CFEItem, so a caller
               // can add entries to gxTpr_Cfe on a fresh object without assigning a list first.
               gxTv_SdtSDTEnvioCFE_Cfe = new GXBaseCollection<SdtSDTEnvioCFE_CFEItem>( context, "SDTEnvioCFE.CFEItem", "");
            }
            return gxTv_SdtSDTEnvioCFE_Cfe ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_Cfe = value;
            SetDirty("Cfe");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEnvioCFE_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_Encabezado == null )
            {
               gxTv_SdtSDTEnvioCFE_Encabezado = new SdtSDTEnvioCFE_Encabezado(context);
            }
            return gxTv_SdtSDTEnvioCFE_Encabezado ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing needs resetting, because both members start as null and are created on first
      /// access.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTEnvioCFE_CFEItem> gxTv_SdtSDTEnvioCFE_Cfe=null ;
      protected SdtSDTEnvioCFE_Encabezado gxTv_SdtSDTEnvioCFE_Encabezado=null ;
      #endregion
   }
}
