/*
 * Holds two strings, ChaveParceiro and ExtInHash, and the short ExtInTipo as a GxUserType for XML,
 * SOAP and JSON. Both constructors make the strings empty rather than null, and the short starts
 * at zero. Each setter stores the value and then calls SetDirty with the field name. ToJSON writes
 * all three values unconditionally under their wire names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizaciorenviDexRetorno.Datos.SocioItem.Extensoes")]
   [XmlType(TypeName="SDTSincronizaciorenviDexRetorno.Datos.SocioItem.Extensoes" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes : GxUserType
   {
      public SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes_Chaveparceiro = "";
         gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes_Extinhash = "";
      }

      /// <summary>
      /// Stores the context and then runs initialize for the same empty-string defaults that the
      /// parameterless constructor sets inline.
      /// </summary>
      public SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on first use and shared across instances. It holds no entries
      /// here, so every key returns null.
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

      public override void ToJSON( bool includeState)
      {
         // All three values are added every time, in this order, with empty strings and zero
         // included.
         AddObjectProperty("ChaveParceiro", gxTpr_Chaveparceiro, false);
         AddObjectProperty("ExtInHash", gxTpr_Extinhash, false);
         AddObjectProperty("ExtInTipo", gxTpr_Extintipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ChaveParceiro" )]
      [XmlElement(ElementName="ChaveParceiro"  )]
      public string gxTpr_Chaveparceiro
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes_Chaveparceiro ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes_Chaveparceiro = value;
            SetDirty("Chaveparceiro");
         }
      }

      [SoapElement(ElementName="ExtInHash" )]
      [XmlElement(ElementName="ExtInHash"  )]
      public string gxTpr_Extinhash
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes_Extinhash ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes_Extinhash = value;
            SetDirty("Extinhash");
         }
      }

      /// <summary>
      /// ExtInTipo is a short, so it holds values from -32768 to 32767; a wider number in incoming
      /// data cannot be stored in it.
      /// </summary>
      [SoapElement(ElementName="ExtInTipo" )]
      [XmlElement(ElementName="ExtInTipo"  )]
      public short gxTpr_Extintipo
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes_Extintipo ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes_Extintipo = value;
            SetDirty("Extintipo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Keeps both strings non-null for instances built with a context, matching the
         // parameterless constructor.
         gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes_Chaveparceiro = "";
         gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes_Extinhash = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes_Chaveparceiro ;
      protected string gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes_Extinhash ;
      protected short gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes_Extintipo ;
      #endregion
   }
}
