/*
 * Wraps a request made of a user code and one nested SdtSDTDIG003Entrada_Dados record, for
 * XML/SOAP serialization and JSON output. The nested record is created on the first read of
 * gxTpr_Dados, using this object's context. ToJSON tests the backing field, so a record that was
 * never read is left out of the JSON.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG003Entrada")]
   [XmlType(TypeName="SDTDIG003Entrada" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG003Entrada : GxUserType
   {
      public SdtSDTDIG003Entrada( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context so that the lazily created Dados record can be built with it;
      /// initialize has no fields to reset here.
      /// </summary>
      public SdtSDTDIG003Entrada( IGxContext context )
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
         // Checking the field instead of gxTpr_Dados avoids creating an empty record just to
         // serialize it.
         if ( gxTv_SdtSDTDIG003Entrada_Dados != null )
         {
            AddObjectProperty("Dados", gxTv_SdtSDTDIG003Entrada_Dados, false);
         }
         AddObjectProperty("UsrCodigo", gxTpr_Usrcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Dados" )]
      [XmlElement(ElementName="Dados"  )]
      public SdtSDTDIG003Entrada_Dados gxTpr_Dados
      {
         get {
            if ( gxTv_SdtSDTDIG003Entrada_Dados == null )
            {
               gxTv_SdtSDTDIG003Entrada_Dados = new SdtSDTDIG003Entrada_Dados(context);
            }
            return gxTv_SdtSDTDIG003Entrada_Dados ;
         }
         // Assigning null is allowed; the next read of gxTpr_Dados then builds a fresh record.
         set {
            gxTv_SdtSDTDIG003Entrada_Dados = value;
            SetDirty("Dados");
         }
      }

      [SoapElement(ElementName="UsrCodigo" )]
      [XmlElement(ElementName="UsrCodigo"  )]
      public long gxTpr_Usrcodigo
      {
         get {
            return gxTv_SdtSDTDIG003Entrada_Usrcodigo ;
         }
         set {
            gxTv_SdtSDTDIG003Entrada_Usrcodigo = value;
            SetDirty("Usrcodigo");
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
      protected SdtSDTDIG003Entrada_Dados gxTv_SdtSDTDIG003Entrada_Dados=null ;
      /// <summary>
      /// Defaults to zero; neither constructor assigns it.
      /// </summary>
      protected long gxTv_SdtSDTDIG003Entrada_Usrcodigo ;
      #endregion
   }
}
