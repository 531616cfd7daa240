/*
 * Groups two nested objects, Datos and Encabezado, into one serializable GeneXus user type
 * exchanged as XML, SOAP and JSON. Each child is created only when its property is first read,
 * using this object's context, so callers can fill nested values without constructing them first.
 * ToJSON checks the backing fields rather than the properties, so a child that was never read or
 * assigned is left out instead of being created.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWebSincronizar")]
   [XmlType(TypeName="SDTWebSincronizar" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWebSincronizar : GxUserType
   {
      /// <summary>
      /// Assigns neither context nor children, so both children are built on first read.
      /// </summary>
      public SdtSDTWebSincronizar( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTWebSincronizar( IGxContext context )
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
         // Testing the field rather than gxTpr_Datos keeps serialization from creating an empty
         // child. Once gxTpr_Datos has been read even once, the child exists and is emitted.
         if ( gxTv_SdtSDTWebSincronizar_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTWebSincronizar_Datos, false);
         }
         if ( gxTv_SdtSDTWebSincronizar_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTWebSincronizar_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTWebSincronizar_Datos gxTpr_Datos
      {
         get {
            // A null assigned through the setter lasts only until the next read, which builds a
            // fresh child; ToJSON run in between omits it.
            if ( gxTv_SdtSDTWebSincronizar_Datos == null )
            {
               gxTv_SdtSDTWebSincronizar_Datos = new SdtSDTWebSincronizar_Datos(context);
            }
            return gxTv_SdtSDTWebSincronizar_Datos ;
         }
         set {
            gxTv_SdtSDTWebSincronizar_Datos = value;
            SetDirty("Datos");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTWebSincronizar_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTWebSincronizar_Encabezado == null )
            {
               gxTv_SdtSDTWebSincronizar_Encabezado = new SdtSDTWebSincronizar_Encabezado(context);
            }
            return gxTv_SdtSDTWebSincronizar_Encabezado ;
         }
         set {
            gxTv_SdtSDTWebSincronizar_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset, because both children start null and are created lazily.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTWebSincronizar_Datos gxTv_SdtSDTWebSincronizar_Datos=null ;
      protected SdtSDTWebSincronizar_Encabezado gxTv_SdtSDTWebSincronizar_Encabezado=null ;
      #endregion
   }
}
