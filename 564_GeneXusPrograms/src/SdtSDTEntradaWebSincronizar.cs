/*
 * Joins two nested user types, Datos and Encabezado, under the element SDTEntradaWebSincronizar.
 * The getters build a missing part on demand with this instance's context, so code can write into
 * gxTpr_Datos or gxTpr_Encabezado without creating the part first. ToJSON tests the fields rather
 * than the getters, so a part is emitted only after it has been assigned or read once.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaWebSincronizar")]
   [XmlType(TypeName="SDTEntradaWebSincronizar" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaWebSincronizar : GxUserType
   {
      public SdtSDTEntradaWebSincronizar( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEntradaWebSincronizar( IGxContext context )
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
      /// Reading through gxTpr_Datos here would create an empty part; testing the field keeps
      /// untouched parts out of the JSON. Example: if only gxTpr_Encabezado.gxTpr_Empck has been
      /// set, the output holds Encabezado alone.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaWebSincronizar_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTEntradaWebSincronizar_Datos, false);
         }
         if ( gxTv_SdtSDTEntradaWebSincronizar_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEntradaWebSincronizar_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTEntradaWebSincronizar_Datos gxTpr_Datos
      {
         get {
            if ( gxTv_SdtSDTEntradaWebSincronizar_Datos == null )
            {
               // The new part receives this object's context field as it stands; the parameterless
               // constructor assigns none here.
               gxTv_SdtSDTEntradaWebSincronizar_Datos = new SdtSDTEntradaWebSincronizar_Datos(context);
            }
            return gxTv_SdtSDTEntradaWebSincronizar_Datos ;
         }
         set {
            gxTv_SdtSDTEntradaWebSincronizar_Datos = value;
            SetDirty("Datos");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEntradaWebSincronizar_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTEntradaWebSincronizar_Encabezado == null )
            {
               gxTv_SdtSDTEntradaWebSincronizar_Encabezado = new SdtSDTEntradaWebSincronizar_Encabezado(context);
            }
            return gxTv_SdtSDTEntradaWebSincronizar_Encabezado ;
         }
         set {
            gxTv_SdtSDTEntradaWebSincronizar_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing needs resetting, because both parts start as null and their getters create them on
      /// first access.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTEntradaWebSincronizar_Datos gxTv_SdtSDTEntradaWebSincronizar_Datos=null ;
      protected SdtSDTEntradaWebSincronizar_Encabezado gxTv_SdtSDTEntradaWebSincronizar_Encabezado=null ;
      #endregion
   }
}
