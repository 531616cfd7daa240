/*
 * Wraps a single nested object of type SdtSDTExtensaoParametrosTela_Dados under the element Dados,
 * for XML, SOAP and JSON. The nested object is created lazily on the first read and receives this
 * object's context. ToJSON checks the backing field, so Dados is emitted only after the property
 * has been read or assigned. There are no scalar fields, and initialize does nothing.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTExtensaoParametrosTela")]
   [XmlType(TypeName="SDTExtensaoParametrosTela" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTExtensaoParametrosTela : GxUserType
   {
      public SdtSDTExtensaoParametrosTela( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTExtensaoParametrosTela( IGxContext context )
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
         // Checks the field instead of the property, so a fresh wrapper serializes with no Dados
         // key and writing JSON does not create the child.
         if ( gxTv_SdtSDTExtensaoParametrosTela_Dados != null )
         {
            AddObjectProperty("Dados", gxTv_SdtSDTExtensaoParametrosTela_Dados, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Dados" )]
      [XmlElement(ElementName="Dados"  )]
      public SdtSDTExtensaoParametrosTela_Dados gxTpr_Dados
      {
         get {
            // The first read builds the child with the current context. Every later read returns
            // that same instance, so changes made through it persist.
            if ( gxTv_SdtSDTExtensaoParametrosTela_Dados == null )
            {
               gxTv_SdtSDTExtensaoParametrosTela_Dados = new SdtSDTExtensaoParametrosTela_Dados(context);
            }
            return gxTv_SdtSDTExtensaoParametrosTela_Dados ;
         }
         set {
            // Accepts null, and the next read then creates a new child object.
            gxTv_SdtSDTExtensaoParametrosTela_Dados = value;
            SetDirty("Dados");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// No fields need defaults here, because the child object is created on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTExtensaoParametrosTela_Dados gxTv_SdtSDTExtensaoParametrosTela_Dados=null ;
      #endregion
   }
}
