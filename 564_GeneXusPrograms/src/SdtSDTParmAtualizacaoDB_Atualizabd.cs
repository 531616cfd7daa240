/*
 * Holds one decimal Version for the Atualizabd branch of SdtSDTParmAtualizacaoDB. It matches
 * SdtSDTParmAtualizacaoDBRet_Atualizabd field for field but is a distinct type, so an instance of
 * one cannot be assigned to the other's property without copying Version across. Version defaults
 * to zero and ToJSON always writes it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTParmAtualizacaoDB.Atualizabd")]
   [XmlType(TypeName="SDTParmAtualizacaoDB.Atualizabd" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTParmAtualizacaoDB_Atualizabd : GxUserType
   {
      public SdtSDTParmAtualizacaoDB_Atualizabd( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context for the base type. initialize has nothing to set, because the only
      /// field is a decimal that already starts at zero.
      /// </summary>
      public SdtSDTParmAtualizacaoDB_Atualizabd( IGxContext context )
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
         // JSON uses the lowercase key version, while XML and SOAP use the element Version.
         AddObjectProperty("version", gxTpr_Version, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Version" )]
      [XmlElement(ElementName="Version"  )]
      public decimal gxTpr_Version
      {
         get {
            return gxTv_SdtSDTParmAtualizacaoDB_Atualizabd_Version ;
         }
         set {
            gxTv_SdtSDTParmAtualizacaoDB_Atualizabd_Version = value;
            SetDirty("Version");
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
      protected decimal gxTv_SdtSDTParmAtualizacaoDB_Atualizabd_Version ;
      #endregion
   }
}
