/*
 * Carries the values held under the Dados element of SdtSDTDIG011Entrada: two long codes and the
 * EmpRuc string. Each has an XML/SOAP element of the same name and a matching JSON key written by
 * ToJSON. Setters store the value and pass the member name to SetDirty; getters return the field
 * unchanged.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted root name SDTDIG011Entrada.Dados is used when this type is serialized on its own
   /// as an XML root.
   /// </summary>
   [XmlRoot(ElementName="SDTDIG011Entrada.Dados")]
   [XmlType(TypeName="SDTDIG011Entrada.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG011Entrada_Dados : GxUserType
   {
      /// <summary>
      /// This XmlSerializer path stores no context but sets EmpRuc to an empty string, so it is not
      /// null after construction; the two codes default to 0.
      /// </summary>
      public SdtSDTDIG011Entrada_Dados( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG011Entrada_Dados_Empruc = "";
      }

      public SdtSDTDIG011Entrada_Dados( IGxContext context )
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
      /// Writes all three keys every time, including codes of 0 and an empty EmpRuc, because no
      /// value is checked before AddObjectProperty.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CadIteCodigo", gxTpr_Caditecodigo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CadIteCodigo" )]
      [XmlElement(ElementName="CadIteCodigo"  )]
      public long gxTpr_Caditecodigo
      {
         get {
            return gxTv_SdtSDTDIG011Entrada_Dados_Caditecodigo ;
         }
         set {
            gxTv_SdtSDTDIG011Entrada_Dados_Caditecodigo = value;
            SetDirty("Caditecodigo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG011Entrada_Dados_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG011Entrada_Dados_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTDIG011Entrada_Dados_Empruc ;
         }
         set {
            gxTv_SdtSDTDIG011Entrada_Dados_Empruc = value;
            SetDirty("Empruc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Only the string needs a value; the long fields already start at 0 as C# field defaults.
         gxTv_SdtSDTDIG011Entrada_Dados_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDIG011Entrada_Dados_Caditecodigo ;
      protected long gxTv_SdtSDTDIG011Entrada_Dados_Empcodigo ;
      protected string gxTv_SdtSDTDIG011Entrada_Dados_Empruc ;
      #endregion
   }
}
