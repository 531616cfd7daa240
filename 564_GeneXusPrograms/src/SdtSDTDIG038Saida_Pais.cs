/*
 * Represents one item of the Paises list in SdtSDTDIG038Saida, serialized as a Pais element with
 * two strings, PaisCodigo and PaisDescricao. Both strings start empty and ToJSON always writes
 * both. An item that was added to the list but never filled therefore still yields two empty
 * properties.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG038Saida.Pais")]
   [XmlType(TypeName="SDTDIG038Saida.Pais" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG038Saida_Pais : GxUserType
   {
      /// <summary>
      /// Each constructor path sets both strings to "". The getters never return null unless a
      /// caller assigns null.
      /// </summary>
      public SdtSDTDIG038Saida_Pais( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG038Saida_Pais_Paiscodigo = "";
         gxTv_SdtSDTDIG038Saida_Pais_Paisdescricao = "";
      }

      public SdtSDTDIG038Saida_Pais( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is static and never populated, so this returns null for any key.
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
      /// includeState has no effect, and both properties are written whether or not they were set.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("PaisCodigo", gxTpr_Paiscodigo, false);
         AddObjectProperty("PaisDescricao", gxTpr_Paisdescricao, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="PaisCodigo" )]
      [XmlElement(ElementName="PaisCodigo"  )]
      public string gxTpr_Paiscodigo
      {
         get {
            return gxTv_SdtSDTDIG038Saida_Pais_Paiscodigo ;
         }
         set {
            gxTv_SdtSDTDIG038Saida_Pais_Paiscodigo = value;
            // The dirty name "Paiscodigo" uses different casing from the element name
            // "PaisCodigo". The same pattern applies to "Paisdescricao".
            SetDirty("Paiscodigo");
         }
      }

      [SoapElement(ElementName="PaisDescricao" )]
      [XmlElement(ElementName="PaisDescricao"  )]
      public string gxTpr_Paisdescricao
      {
         get {
            return gxTv_SdtSDTDIG038Saida_Pais_Paisdescricao ;
         }
         set {
            gxTv_SdtSDTDIG038Saida_Pais_Paisdescricao = value;
            SetDirty("Paisdescricao");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDIG038Saida_Pais_Paiscodigo = "";
         gxTv_SdtSDTDIG038Saida_Pais_Paisdescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Both fields are independent strings, and nothing here checks their length or requires
      /// either to be non-empty.
      /// </summary>
      protected string gxTv_SdtSDTDIG038Saida_Pais_Paiscodigo ;
      protected string gxTv_SdtSDTDIG038Saida_Pais_Paisdescricao ;
      #endregion
   }
}
