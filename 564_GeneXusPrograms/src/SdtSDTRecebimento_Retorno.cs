/*
 * Holds a result made of a string CFEEmpRuc, a long CFEIDEmissor, a string Statusretornado and a
 * list of SdtSDTRecebimento_Retorno_MotivosRechazoItem rows. ToJSON adds the fields to the JSON
 * object, while XmlSerializer or SOAP use the attributed properties with matching names. The list
 * field starts null and is built on the first read of gxTpr_Motivosrechazo, which is also the only
 * property serializers use to fill it. Reading that property before ToJSON therefore changes the
 * output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRecebimento.Retorno")]
   [XmlType(TypeName="SDTRecebimento.Retorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRecebimento_Retorno : GxUserType
   {
      /// <summary>
      /// Sets both strings to empty text because this path, used by XmlSerializer, skips
      /// initialize; the list stays null.
      /// </summary>
      public SdtSDTRecebimento_Retorno( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRecebimento_Retorno_Cfeempruc = "";
         gxTv_SdtSDTRecebimento_Retorno_Statusretornado = "";
      }

      public SdtSDTRecebimento_Retorno( IGxContext context )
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
      /// Rows are added only when the list exists: an object whose list was never read or set has
      /// no MotivosRechazo key, while one whose getter ran once sends an empty list.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEEmpRuc", gxTpr_Cfeempruc, false);
         AddObjectProperty("CFEIDEmissor", gxTpr_Cfeidemissor, false);
         if ( gxTv_SdtSDTRecebimento_Retorno_Motivosrechazo != null )
         {
            AddObjectProperty("MotivosRechazo", gxTv_SdtSDTRecebimento_Retorno_Motivosrechazo, false);
         }
         AddObjectProperty("Statusretornado", gxTpr_Statusretornado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEEmpRuc" )]
      [XmlElement(ElementName="CFEEmpRuc"  )]
      public string gxTpr_Cfeempruc
      {
         get {
            return gxTv_SdtSDTRecebimento_Retorno_Cfeempruc ;
         }
         set {
            gxTv_SdtSDTRecebimento_Retorno_Cfeempruc = value;
            SetDirty("Cfeempruc");
         }
      }

      /// <summary>
      /// A long covers the 64-bit range, so values above the int limit of 2147483647 fit.
      /// </summary>
      [SoapElement(ElementName="CFEIDEmissor" )]
      [XmlElement(ElementName="CFEIDEmissor"  )]
      public long gxTpr_Cfeidemissor
      {
         get {
            return gxTv_SdtSDTRecebimento_Retorno_Cfeidemissor ;
         }
         set {
            gxTv_SdtSDTRecebimento_Retorno_Cfeidemissor = value;
            SetDirty("Cfeidemissor");
         }
      }

      /// <summary>
      /// Each row is written as a MotivosRechazoItem element inside MotivosRechazo. A lazily built
      /// list receives this object's context, which the parameterless constructor leaves unset, and
      /// the row's dotted type name.
      /// </summary>
      [SoapElement(ElementName="MotivosRechazo" )]
      [XmlArray(ElementName="MotivosRechazo"  )]
      [XmlArrayItemAttribute(ElementName="MotivosRechazoItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTRecebimento_Retorno_MotivosRechazoItem> gxTpr_Motivosrechazo
      {
         get {
            if ( gxTv_SdtSDTRecebimento_Retorno_Motivosrechazo == null )
            {
               gxTv_SdtSDTRecebimento_Retorno_Motivosrechazo = new GXBaseCollection<SdtSDTRecebimento_Retorno_MotivosRechazoItem>( context, "SDTRecebimento.Retorno.MotivosRechazoItem", "");
            }
            return gxTv_SdtSDTRecebimento_Retorno_Motivosrechazo ;
         }
         set {
            gxTv_SdtSDTRecebimento_Retorno_Motivosrechazo = value;
            SetDirty("Motivosrechazo");
         }
      }

      [SoapElement(ElementName="Statusretornado" )]
      [XmlElement(ElementName="Statusretornado"  )]
      public string gxTpr_Statusretornado
      {
         get {
            return gxTv_SdtSDTRecebimento_Retorno_Statusretornado ;
         }
         set {
            gxTv_SdtSDTRecebimento_Retorno_Statusretornado = value;
            SetDirty("Statusretornado");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRecebimento_Retorno_Cfeempruc = "";
         gxTv_SdtSDTRecebimento_Retorno_Statusretornado = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRecebimento_Retorno_Cfeempruc ;
      protected long gxTv_SdtSDTRecebimento_Retorno_Cfeidemissor ;
      protected GXBaseCollection<SdtSDTRecebimento_Retorno_MotivosRechazoItem> gxTv_SdtSDTRecebimento_Retorno_Motivosrechazo=null ;
      protected string gxTv_SdtSDTRecebimento_Retorno_Statusretornado ;
      #endregion
   }
}
