/*
 * Pairs a SdtSDTSincronizaciorenviDexRetorno_Datos object and a
 * SdtSDTSincronizaciorenviDexRetorno_Encabezado object in a GxUserType for XML, SOAP and JSON.
 * Both members start null, and each getter builds its member lazily with this instance's context.
 * ToJSON includes a member only once its backing field is non-null, so what appears in the output
 * depends on which properties have been touched.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizaciorenviDexRetorno")]
   [XmlType(TypeName="SDTSincronizaciorenviDexRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizaciorenviDexRetorno : GxUserType
   {
      public SdtSDTSincronizaciorenviDexRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTSincronizaciorenviDexRetorno( IGxContext context )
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
         // Checking the fields directly keeps untouched members out of the JSON. For example,
         // after only gxTpr_Datos has been read, the output holds Datos but no Encabezado.
         if ( gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos != null )
         {
            AddObjectProperty("Datos", gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos, false);
         }
         if ( gxTv_SdtSDTSincronizaciorenviDexRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTSincronizaciorenviDexRetorno_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Datos" )]
      [XmlElement(ElementName="Datos"  )]
      public SdtSDTSincronizaciorenviDexRetorno_Datos gxTpr_Datos
      {
         get {
            if ( gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos == null )
            {
               // The nested constructor stores this context and runs its own initialize, which
               // sets its SincDateTime to DateTime.MinValue.
               gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos = new SdtSDTSincronizaciorenviDexRetorno_Datos(context);
            }
            return gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos ;
         }
         set {
            // Replacing the object discards the previous one; assigning null makes the next get
            // build a fresh instance.
            gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos = value;
            SetDirty("Datos");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTSincronizaciorenviDexRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTSincronizaciorenviDexRetorno_Encabezado == null )
            {
               // Built with the same context as the parent, only when first read.
               gxTv_SdtSDTSincronizaciorenviDexRetorno_Encabezado = new SdtSDTSincronizaciorenviDexRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTSincronizaciorenviDexRetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDexRetorno_Encabezado = value;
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
      protected SdtSDTSincronizaciorenviDexRetorno_Datos gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos=null ;
      protected SdtSDTSincronizaciorenviDexRetorno_Encabezado gxTv_SdtSDTSincronizaciorenviDexRetorno_Encabezado=null ;
      #endregion
   }
}
