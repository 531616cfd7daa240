/*
 * Holds the two parts of a synchronization reply, a Datos object and an Encabezado object, and
 * serializes them to XML under the element names the attributes set and to JSON through ToJSON.
 * Both children are created lazily by their property getters, using this instance's context.
 * ToJSON writes only the children whose fields are not null, so a child shows up in the JSON once
 * it has been read through its getter or assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type are both named SDTWebSincronizarRetorno with an empty namespace, so XML
   /// written or read must use that name and not the C# class name.
   /// </summary>
   [XmlRoot(ElementName="SDTWebSincronizarRetorno")]
   [XmlType(TypeName="SDTWebSincronizarRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWebSincronizarRetorno : GxUserType
   {
      public SdtSDTWebSincronizarRetorno( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the context that the getters later pass to the children they create; the
      /// parameterless constructor never assigns it.
      /// </summary>
      public SdtSDTWebSincronizarRetorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // mapper is static and shared by every instance; it starts empty and this class never
         // adds an entry, so every lookup returns null.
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
         // The fields are tested directly instead of through the getters, so that producing JSON
         // never creates empty children as a side effect.
         if ( gxTv_SdtSDTWebSincronizarRetorno_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTWebSincronizarRetorno_Datos, false);
         }
         if ( gxTv_SdtSDTWebSincronizarRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTWebSincronizarRetorno_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTWebSincronizarRetorno_Datos gxTpr_Datos
      {
         get {
            // Reading creates an empty Datos when none exists, and that object is then kept, so a
            // later ToJSON includes it.
            if ( gxTv_SdtSDTWebSincronizarRetorno_Datos == null )
            {
               gxTv_SdtSDTWebSincronizarRetorno_Datos = new SdtSDTWebSincronizarRetorno_Datos(context);
            }
            return gxTv_SdtSDTWebSincronizarRetorno_Datos ;
         }
         // Null may be assigned; the next read replaces it with a fresh empty object.
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos = value;
            SetDirty("Datos");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTWebSincronizarRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTWebSincronizarRetorno_Encabezado == null )
            {
               gxTv_SdtSDTWebSincronizarRetorno_Encabezado = new SdtSDTWebSincronizarRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTWebSincronizarRetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Encabezado = value;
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
      protected SdtSDTWebSincronizarRetorno_Datos gxTv_SdtSDTWebSincronizarRetorno_Datos=null ;
      protected SdtSDTWebSincronizarRetorno_Encabezado gxTv_SdtSDTWebSincronizarRetorno_Encabezado=null ;
      #endregion
   }
}
