/*
 * Holds the Retornos block of SDTFila.Email: a short code and a text description, stored as
 * Retlogerrcodigo and Retlogerrdescricao in XML and under the same keys in ToJSON. Either
 * constructor sets the description to an empty string, and the code starts at 0. A fresh instance
 * therefore reports code 0 with empty text until the owner assigns values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFila.Email.Retornos")]
   [XmlType(TypeName="SDTFila.Email.Retornos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFila_Email_Retornos : GxUserType
   {
      /// <summary>
      /// Sets the description directly, because this serialization path does not call initialize.
      /// </summary>
      public SdtSDTFila_Email_Retornos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFila_Email_Retornos_Retlogerrdescricao = "";
      }

      public SdtSDTFila_Email_Retornos( IGxContext context )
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
      /// Both values are written on every call, even at their defaults of 0 and an empty string.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Retlogerrcodigo", gxTpr_Retlogerrcodigo, false);
         AddObjectProperty("Retlogerrdescricao", gxTpr_Retlogerrdescricao, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Held as a short, so only values from -32768 to 32767 can be stored. Assigning 40000 needs
      /// an explicit cast, which wraps the value.
      /// </summary>
      [SoapElement(ElementName="Retlogerrcodigo" )]
      [XmlElement(ElementName="Retlogerrcodigo"  )]
      public short gxTpr_Retlogerrcodigo
      {
         get {
            return gxTv_SdtSDTFila_Email_Retornos_Retlogerrcodigo ;
         }
         set {
            gxTv_SdtSDTFila_Email_Retornos_Retlogerrcodigo = value;
            SetDirty("Retlogerrcodigo");
         }
      }

      [SoapElement(ElementName="Retlogerrdescricao" )]
      [XmlElement(ElementName="Retlogerrdescricao"  )]
      public string gxTpr_Retlogerrdescricao
      {
         get {
            return gxTv_SdtSDTFila_Email_Retornos_Retlogerrdescricao ;
         }
         set {
            gxTv_SdtSDTFila_Email_Retornos_Retlogerrdescricao = value;
            SetDirty("Retlogerrdescricao");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string needs a value here; the short already defaults to 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFila_Email_Retornos_Retlogerrdescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTFila_Email_Retornos_Retlogerrcodigo ;
      protected string gxTv_SdtSDTFila_Email_Retornos_Retlogerrdescricao ;
      #endregion
   }
}
