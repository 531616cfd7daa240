/*
 * Groups two parts, Datos and Encabezado, under the SDTMigracionEntrada root element for XML and
 * JSON. Both parts are created on first read with this object's context, so the getters never
 * return null. ToJSON writes a part only when its field is non-null. Assigning a part through its
 * setter marks it dirty; creating it on first read does not.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionEntrada")]
   [XmlType(TypeName="SDTMigracionEntrada" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionEntrada : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor. Parts absent from the XML stay null until they are
      /// read.
      /// </summary>
      public SdtSDTMigracionEntrada( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Parts created later by the getters are bound to the context stored here.
      /// </summary>
      public SdtSDTMigracionEntrada( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The shared static table is created on first use. A lookup of a missing key returns
         // null.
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
         // The check reads the field rather than the property, so writing JSON never creates a
         // part. Reading the property before this call would create one, and its key would then be
         // written.
         if ( gxTv_SdtSDTMigracionEntrada_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTMigracionEntrada_Datos, false);
         }
         if ( gxTv_SdtSDTMigracionEntrada_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTMigracionEntrada_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTMigracionEntrada_Datos gxTpr_Datos
      {
         get {
            // On first read, an empty Datos is created with this context and kept, so later reads
            // return the same object.
            if ( gxTv_SdtSDTMigracionEntrada_Datos == null )
            {
               gxTv_SdtSDTMigracionEntrada_Datos = new SdtSDTMigracionEntrada_Datos(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Datos ;
         }
         set {
            gxTv_SdtSDTMigracionEntrada_Datos = value;
            SetDirty("Datos");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTMigracionEntrada_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTMigracionEntrada_Encabezado == null )
            {
               gxTv_SdtSDTMigracionEntrada_Encabezado = new SdtSDTMigracionEntrada_Encabezado(context);
            }
            return gxTv_SdtSDTMigracionEntrada_Encabezado ;
         }
         set {
            // Assigning null is marked dirty, and the next read then creates a new empty
            // Encabezado.
            gxTv_SdtSDTMigracionEntrada_Encabezado = value;
            SetDirty("Encabezado");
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
      /// <summary>
      /// Both fields start null. Null means the part was neither received, assigned nor read.
      /// </summary>
      protected SdtSDTMigracionEntrada_Datos gxTv_SdtSDTMigracionEntrada_Datos=null ;
      protected SdtSDTMigracionEntrada_Encabezado gxTv_SdtSDTMigracionEntrada_Encabezado=null ;
      #endregion
   }
}
