/*
 * Models a CFE document as a serializable GeneXus user type that only nests two child objects,
 * Datos and Encabezado, under the XML root SDT.Modelo.CFE. Both children start as null, and each
 * getter creates its child on first read using this object's context. Reading a property is
 * therefore enough to make it appear in ToJSON output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.Modelo.CFE")]
   [XmlType(TypeName="SDT.Modelo.CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Modelo_CFE : GxUserType
   {
      public SdtSDT_Modelo_CFE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_Modelo_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Because mapper is created empty and never filled, every non-null key returns null.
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
      /// Reads the fields rather than the getters, so a child that was never read or assigned is
      /// left out instead of being created just for serialization.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDT_Modelo_CFE_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDT_Modelo_CFE_Datos, false);
         }
         if ( gxTv_SdtSDT_Modelo_CFE_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDT_Modelo_CFE_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDT_Modelo_CFE_Datos gxTpr_Datos
      {
         get {
            // Because of this lazy creation the getter never returns null. Assigning null through
            // the setter only lasts until the next read.
            if ( gxTv_SdtSDT_Modelo_CFE_Datos == null )
            {
               gxTv_SdtSDT_Modelo_CFE_Datos = new SdtSDT_Modelo_CFE_Datos(context);
            }
            return gxTv_SdtSDT_Modelo_CFE_Datos ;
         }
         // Stores the given reference, so the caller and this object share the same child
         // instance.
         set {
            gxTv_SdtSDT_Modelo_CFE_Datos = value;
            SetDirty("Datos");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDT_Modelo_CFE_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDT_Modelo_CFE_Encabezado == null )
            {
               gxTv_SdtSDT_Modelo_CFE_Encabezado = new SdtSDT_Modelo_CFE_Encabezado(context);
            }
            return gxTv_SdtSDT_Modelo_CFE_Encabezado ;
         }
         set {
            gxTv_SdtSDT_Modelo_CFE_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing needs resetting, because both children are already null from their field
      /// initializers.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDT_Modelo_CFE_Datos gxTv_SdtSDT_Modelo_CFE_Datos=null ;
      protected SdtSDT_Modelo_CFE_Encabezado gxTv_SdtSDT_Modelo_CFE_Encabezado=null ;
      #endregion
   }
}
