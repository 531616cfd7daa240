/*
 * Holds one item made of a short action code and two text values, which XML, SOAP and JSON
 * serialization all read through the gxTpr_ properties. Each setter stores its value and then
 * passes the property name to SetDirty. ToJSON writes the three values in a fixed order. Both
 * constructors leave the two text fields as empty strings rather than null, and the action code
 * starts at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizacionPDERetorno.ArquivoItem")]
   [XmlType(TypeName="SDTSincronizacionPDERetorno.ArquivoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDERetorno_ArquivoItem : GxUserType
   {
      public SdtSDTSincronizacionPDERetorno_ArquivoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizacionPDERetorno_ArquivoItem_Arqconteudo = "";
         gxTv_SdtSDTSincronizacionPDERetorno_ArquivoItem_Arqnome = "";
      }

      /// <summary>
      /// Stores the context first and then calls initialize. The numeric action field is left at
      /// its default of 0 until it is assigned.
      /// </summary>
      public SdtSDTSincronizacionPDERetorno_ArquivoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The map is static, so it is created on the first lookup and then shared by every
         // instance. Nothing here adds entries, so the Hashtable indexer returns null for every
         // key.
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
         // includeState is not read, so all three values are written on every call, and each call
         // passes false as its third argument.
         AddObjectProperty("Arqacao", gxTpr_Arqacao, false);
         AddObjectProperty("Arqconteudo", gxTpr_Arqconteudo, false);
         AddObjectProperty("Arqnome", gxTpr_Arqnome, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ArqAcao" )]
      [XmlElement(ElementName="ArqAcao"  )]
      public short gxTpr_Arqacao
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_ArquivoItem_Arqacao ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_ArquivoItem_Arqacao = value;
            SetDirty("Arqacao");
         }
      }

      [SoapElement(ElementName="ArqConteudo" )]
      [XmlElement(ElementName="ArqConteudo"  )]
      public string gxTpr_Arqconteudo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_ArquivoItem_Arqconteudo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_ArquivoItem_Arqconteudo = value;
            SetDirty("Arqconteudo");
         }
      }

      [SoapElement(ElementName="ArqNome" )]
      [XmlElement(ElementName="ArqNome"  )]
      public string gxTpr_Arqnome
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_ArquivoItem_Arqnome ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_ArquivoItem_Arqnome = value;
            SetDirty("Arqnome");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTSincronizacionPDERetorno_ArquivoItem_Arqconteudo = "";
         gxTv_SdtSDTSincronizacionPDERetorno_ArquivoItem_Arqnome = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTSincronizacionPDERetorno_ArquivoItem_Arqacao ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_ArquivoItem_Arqconteudo ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_ArquivoItem_Arqnome ;
      #endregion
   }
}
