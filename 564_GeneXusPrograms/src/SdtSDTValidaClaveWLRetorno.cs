/*
 * Pairs two nested parts in one serializable GeneXus user type: Datos, of type
 * SdtSDTValidaClaveWLRetorno_Datos, and Encabezado, of type SdtSDTValidaClaveWLRetorno_Encabezado.
 * Each getter creates its child with this object's context the first time it is read and keeps
 * returning that instance. Each setter swaps the child and passes the name to SetDirty. ToJSON
 * adds a key only for parts whose fields are already non-null, writing Datos before Encabezado.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTValidaClaveWLRetorno")]
   [XmlType(TypeName="SDTValidaClaveWLRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTValidaClaveWLRetorno : GxUserType
   {
      public SdtSDTValidaClaveWLRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTValidaClaveWLRetorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table lazily. No code in this class fills it, so every lookup
      /// returns null.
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
      /// Tests the fields rather than the getters, because a getter would create an empty child and
      /// add it to the output. For example, if only Encabezado has been read, the JSON holds only
      /// Encabezado.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTValidaClaveWLRetorno_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTValidaClaveWLRetorno_Datos, false);
         }
         if ( gxTv_SdtSDTValidaClaveWLRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTValidaClaveWLRetorno_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTValidaClaveWLRetorno_Datos gxTpr_Datos
      {
         get {
            if ( gxTv_SdtSDTValidaClaveWLRetorno_Datos == null )
            {
               gxTv_SdtSDTValidaClaveWLRetorno_Datos = new SdtSDTValidaClaveWLRetorno_Datos(context);
            }
            return gxTv_SdtSDTValidaClaveWLRetorno_Datos ;
         }
         set {
            gxTv_SdtSDTValidaClaveWLRetorno_Datos = value;
            SetDirty("Datos");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTValidaClaveWLRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTValidaClaveWLRetorno_Encabezado == null )
            {
               gxTv_SdtSDTValidaClaveWLRetorno_Encabezado = new SdtSDTValidaClaveWLRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTValidaClaveWLRetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTValidaClaveWLRetorno_Encabezado = value;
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
      /// Both children start as null and stay null until their getter or setter runs; initialize
      /// leaves them untouched.
      /// </summary>
      protected SdtSDTValidaClaveWLRetorno_Datos gxTv_SdtSDTValidaClaveWLRetorno_Datos=null ;
      protected SdtSDTValidaClaveWLRetorno_Encabezado gxTv_SdtSDTValidaClaveWLRetorno_Encabezado=null ;
      #endregion
   }
}
