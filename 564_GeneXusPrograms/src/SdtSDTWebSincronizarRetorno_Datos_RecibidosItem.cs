/*
 * Holds one received-document entry of the reply: the company RUC, the document content in the
 * WebXMLArquivo string, and a short type code. The two strings start empty in both constructors,
 * and the type starts at 0. Each setter passes its name to SetDirty, and ToJSON always writes all
 * three values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWebSincronizarRetorno.Datos.RecibidosItem")]
   [XmlType(TypeName="SDTWebSincronizarRetorno.Datos.RecibidosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWebSincronizarRetorno_Datos_RecibidosItem : GxUserType
   {
      /// <summary>
      /// Used for XML deserialization; it empties both strings but does not set the context.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos_RecibidosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWebSincronizarRetorno_Datos_RecibidosItem_Empruc = "";
         gxTv_SdtSDTWebSincronizarRetorno_Datos_RecibidosItem_Webxmlarquivo = "";
      }

      /// <summary>
      /// Saves the context, then lets initialize empty the two strings.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos_RecibidosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is never filled, so JsonMap returns null for every input.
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
      /// Every value is written, even an empty WebXMLArquivo or a zero WebXMLTipo.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("WebXMLArquivo", gxTpr_Webxmlarquivo, false);
         AddObjectProperty("WebXMLTipo", gxTpr_Webxmltipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_RecibidosItem_Empruc ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_RecibidosItem_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// Stored as a plain string, exactly as assigned; nothing here parses, checks or limits its
      /// length.
      /// </summary>
      [SoapElement(ElementName="WebXMLArquivo" )]
      [XmlElement(ElementName="WebXMLArquivo"  )]
      public string gxTpr_Webxmlarquivo
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_RecibidosItem_Webxmlarquivo ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_RecibidosItem_Webxmlarquivo = value;
            SetDirty("Webxmlarquivo");
         }
      }

      /// <summary>
      /// A short type code, limited to -32768 through 32767, with a default of 0.
      /// </summary>
      [SoapElement(ElementName="WebXMLTipo" )]
      [XmlElement(ElementName="WebXMLTipo"  )]
      public short gxTpr_Webxmltipo
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_RecibidosItem_Webxmltipo ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_RecibidosItem_Webxmltipo = value;
            SetDirty("Webxmltipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Keeps the same starting state as the parameterless constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWebSincronizarRetorno_Datos_RecibidosItem_Empruc = "";
         gxTv_SdtSDTWebSincronizarRetorno_Datos_RecibidosItem_Webxmlarquivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTWebSincronizarRetorno_Datos_RecibidosItem_Empruc ;
      protected string gxTv_SdtSDTWebSincronizarRetorno_Datos_RecibidosItem_Webxmlarquivo ;
      protected short gxTv_SdtSDTWebSincronizarRetorno_Datos_RecibidosItem_Webxmltipo ;
      #endregion
   }
}
