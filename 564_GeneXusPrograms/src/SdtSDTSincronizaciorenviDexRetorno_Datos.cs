/*
 * Holds a date-time, SincDateTime, and a collection of SocioItem entries as a GxUserType for XML,
 * SOAP and JSON. DateTime.MinValue stands for no value: initialize sets it, and the XML-facing
 * string property turns it into null. Two properties share the one DateTime field: a string form
 * used by XmlSerializer and a typed form used in code. ToJSON always writes the converted
 * date-time, while Socio is written only once its collection exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizaciorenviDexRetorno.Datos")]
   [XmlType(TypeName="SDTSincronizaciorenviDexRetorno.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizaciorenviDexRetorno_Datos : GxUserType
   {
      public SdtSDTSincronizaciorenviDexRetorno_Datos( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTSincronizaciorenviDexRetorno_Datos( IGxContext context )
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
         // The date-time is converted with DateTimeUtil.TToC2 and added unconditionally, even when
         // it is still DateTime.MinValue.
         AddObjectProperty("SincDateTime", DateTimeUtil.TToC2( gxTpr_Sincdatetime), false);
         if ( gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_Socio != null )
         {
            AddObjectProperty("Socio", gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_Socio, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This string property is the one XmlSerializer and SOAP see for SincDateTime, because the
      /// DateTime property below is marked to be ignored.
      /// </summary>
      [SoapElement(ElementName="SincDateTime" )]
      [XmlElement(ElementName="SincDateTime" , IsNullable=true )]
      public string gxTpr_Sincdatetime_Nullable
      {
         get {
            // Returning null for MinValue makes the element go out as nil, which IsNullable=true
            // permits, instead of as a formatted minimum date.
            if ( gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_Sincdatetime == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_Sincdatetime).value ;
         }
         set {
            // Parses the text with DateTimeUtil.CToT2 and writes the field directly, so, unlike
            // the typed setter, it makes no SetDirty call.
            gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_Sincdatetime = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Sincdatetime
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_Sincdatetime ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_Sincdatetime = value;
            SetDirty("Sincdatetime");
         }
      }

      [SoapElement(ElementName="Socio" )]
      [XmlArray(ElementName="Socio"  )]
      [XmlArrayItemAttribute(ElementName="SocioItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem> gxTpr_Socio
      {
         get {
            if ( gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_Socio == null )
            {
               // Created with this context and the item type name
               // SDTSincronizaciorenviDexRetorno.Datos.SocioItem the first time Socio is read.
               gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_Socio = new GXBaseCollection<SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem>( context, "SDTSincronizaciorenviDexRetorno.Datos.SocioItem", "");
            }
            return gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_Socio ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_Socio = value;
            SetDirty("Socio");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // The parameterless constructor does not set this field, but a default DateTime already
         // equals MinValue, so both construction paths agree.
         gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_Sincdatetime = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_Sincdatetime ;
      protected GXBaseCollection<SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem> gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_Socio=null ;
      #endregion
   }
}
