/*
 * Carries one entry of the Recibidos list in SdtSDTEmailImportacoes as six text fields:
 * NomeArquivo, NUMERO, RETORNO, RUCEmisor, SERIE and TIPO. Each field is a plain string with no
 * parsing or checks; a setter stores the value and marks the property dirty, and ToJSON writes all
 * six through the getters. XML, SOAP and JSON share the upper-case element names, while the dirty
 * keys use the capitalised forms of the setters, such as Numero. Both constructors start every
 * field as an empty string, so reads never return null unless a caller sets null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmailImportacoes.RecibidosItem")]
   [XmlType(TypeName="SDTEmailImportacoes.RecibidosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmailImportacoes_RecibidosItem : GxUserType
   {
      /// <summary>
      /// Used for serialization: it fills the six fields with empty strings and leaves context
      /// unassigned.
      /// </summary>
      public SdtSDTEmailImportacoes_RecibidosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmailImportacoes_RecibidosItem_Nomearquivo = "";
         gxTv_SdtSDTEmailImportacoes_RecibidosItem_Numero = "";
         gxTv_SdtSDTEmailImportacoes_RecibidosItem_Retorno = "";
         gxTv_SdtSDTEmailImportacoes_RecibidosItem_Rucemisor = "";
         gxTv_SdtSDTEmailImportacoes_RecibidosItem_Serie = "";
         gxTv_SdtSDTEmailImportacoes_RecibidosItem_Tipo = "";
      }

      /// <summary>
      /// Keeps the context and then runs initialize for the same empty-string start.
      /// </summary>
      public SdtSDTEmailImportacoes_RecibidosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static map is created on first use and shared by every instance; no entries are added
      /// here, so the lookup returns null for any name.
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
      /// includeState is ignored and all six keys are always emitted, empty ones included, with the
      /// same upper-case spelling as the XML elements, for example NUMERO and RUCEmisor.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("NomeArquivo", gxTpr_Nomearquivo, false);
         AddObjectProperty("NUMERO", gxTpr_Numero, false);
         AddObjectProperty("RETORNO", gxTpr_Retorno, false);
         AddObjectProperty("RUCEmisor", gxTpr_Rucemisor, false);
         AddObjectProperty("SERIE", gxTpr_Serie, false);
         AddObjectProperty("TIPO", gxTpr_Tipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="NomeArquivo" )]
      [XmlElement(ElementName="NomeArquivo"  )]
      public string gxTpr_Nomearquivo
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_RecibidosItem_Nomearquivo ;
         }
         // Stores the value unchanged and flags Nomearquivo dirty; the flag name differs in case
         // from the NomeArquivo element name.
         set {
            gxTv_SdtSDTEmailImportacoes_RecibidosItem_Nomearquivo = value;
            SetDirty("Nomearquivo");
         }
      }

      /// <summary>
      /// NUMERO is text, so a value such as "00012" keeps its leading zeros in XML and JSON alike.
      /// </summary>
      [SoapElement(ElementName="NUMERO" )]
      [XmlElement(ElementName="NUMERO"  )]
      public string gxTpr_Numero
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_RecibidosItem_Numero ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_RecibidosItem_Numero = value;
            SetDirty("Numero");
         }
      }

      [SoapElement(ElementName="RETORNO" )]
      [XmlElement(ElementName="RETORNO"  )]
      public string gxTpr_Retorno
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_RecibidosItem_Retorno ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_RecibidosItem_Retorno = value;
            SetDirty("Retorno");
         }
      }

      /// <summary>
      /// RUCEmisor is plain text as well; its length and format are not checked here.
      /// </summary>
      [SoapElement(ElementName="RUCEmisor" )]
      [XmlElement(ElementName="RUCEmisor"  )]
      public string gxTpr_Rucemisor
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_RecibidosItem_Rucemisor ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_RecibidosItem_Rucemisor = value;
            SetDirty("Rucemisor");
         }
      }

      [SoapElement(ElementName="SERIE" )]
      [XmlElement(ElementName="SERIE"  )]
      public string gxTpr_Serie
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_RecibidosItem_Serie ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_RecibidosItem_Serie = value;
            SetDirty("Serie");
         }
      }

      [SoapElement(ElementName="TIPO" )]
      [XmlElement(ElementName="TIPO"  )]
      public string gxTpr_Tipo
      {
         get {
            return gxTv_SdtSDTEmailImportacoes_RecibidosItem_Tipo ;
         }
         set {
            gxTv_SdtSDTEmailImportacoes_RecibidosItem_Tipo = value;
            SetDirty("Tipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all six fields to empty strings; the dirty flags are not touched by this method.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEmailImportacoes_RecibidosItem_Nomearquivo = "";
         gxTv_SdtSDTEmailImportacoes_RecibidosItem_Numero = "";
         gxTv_SdtSDTEmailImportacoes_RecibidosItem_Retorno = "";
         gxTv_SdtSDTEmailImportacoes_RecibidosItem_Rucemisor = "";
         gxTv_SdtSDTEmailImportacoes_RecibidosItem_Serie = "";
         gxTv_SdtSDTEmailImportacoes_RecibidosItem_Tipo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmailImportacoes_RecibidosItem_Nomearquivo ;
      protected string gxTv_SdtSDTEmailImportacoes_RecibidosItem_Numero ;
      protected string gxTv_SdtSDTEmailImportacoes_RecibidosItem_Retorno ;
      protected string gxTv_SdtSDTEmailImportacoes_RecibidosItem_Rucemisor ;
      protected string gxTv_SdtSDTEmailImportacoes_RecibidosItem_Serie ;
      protected string gxTv_SdtSDTEmailImportacoes_RecibidosItem_Tipo ;
      #endregion
   }
}
