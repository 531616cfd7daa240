/*
 * Holds the server description of a status node: Endereco, ip, Nomemaquina and protocolo as
 * strings, and Porta as an int, exposed for XML/SOAP and JSON. Both constructors preset all four
 * strings to empty, so only Porta can be left at its default of 0. Each setter calls SetDirty with
 * the property name, and ToJSON writes all five values without null checks.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetornoStatus.Servidor")]
   [XmlType(TypeName="SDTRetornoStatus.Servidor" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetornoStatus_Servidor : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for XmlSerializer. It presets the same strings as initialize but
      /// leaves context unassigned.
      /// </summary>
      public SdtSDTRetornoStatus_Servidor( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRetornoStatus_Servidor_Endereco = "";
         gxTv_SdtSDTRetornoStatus_Servidor_Ip = "";
         gxTv_SdtSDTRetornoStatus_Servidor_Nomemaquina = "";
         gxTv_SdtSDTRetornoStatus_Servidor_Protocolo = "";
      }

      public SdtSDTRetornoStatus_Servidor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Static table shared by every instance of this class and created on the first call. No code
      /// here adds entries, so every key maps to null.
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
         AddObjectProperty("Endereco", gxTpr_Endereco, false);
         // The keys ip and protocolo are lower case, matching their XML element names, while
         // SetDirty receives Ip and Protocolo.
         AddObjectProperty("ip", gxTpr_Ip, false);
         AddObjectProperty("Nomemaquina", gxTpr_Nomemaquina, false);
         AddObjectProperty("Porta", gxTpr_Porta, false);
         AddObjectProperty("protocolo", gxTpr_Protocolo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Endereco" )]
      [XmlElement(ElementName="Endereco"  )]
      public string gxTpr_Endereco
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Servidor_Endereco ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Servidor_Endereco = value;
            SetDirty("Endereco");
         }
      }

      [SoapElement(ElementName="ip" )]
      [XmlElement(ElementName="ip"  )]
      public string gxTpr_Ip
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Servidor_Ip ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Servidor_Ip = value;
            SetDirty("Ip");
         }
      }

      [SoapElement(ElementName="Nomemaquina" )]
      [XmlElement(ElementName="Nomemaquina"  )]
      public string gxTpr_Nomemaquina
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Servidor_Nomemaquina ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Servidor_Nomemaquina = value;
            SetDirty("Nomemaquina");
         }
      }

      /// <summary>
      /// Porta stores any int value. It is not reset by initialize, and 0 doubles as the unset
      /// value.
      /// </summary>
      [SoapElement(ElementName="Porta" )]
      [XmlElement(ElementName="Porta"  )]
      public int gxTpr_Porta
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Servidor_Porta ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Servidor_Porta = value;
            SetDirty("Porta");
         }
      }

      [SoapElement(ElementName="protocolo" )]
      [XmlElement(ElementName="protocolo"  )]
      public string gxTpr_Protocolo
      {
         get {
            return gxTv_SdtSDTRetornoStatus_Servidor_Protocolo ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Servidor_Protocolo = value;
            SetDirty("Protocolo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Runs only from the context constructor; Porta keeps its field default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRetornoStatus_Servidor_Endereco = "";
         gxTv_SdtSDTRetornoStatus_Servidor_Ip = "";
         gxTv_SdtSDTRetornoStatus_Servidor_Nomemaquina = "";
         gxTv_SdtSDTRetornoStatus_Servidor_Protocolo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRetornoStatus_Servidor_Endereco ;
      protected string gxTv_SdtSDTRetornoStatus_Servidor_Ip ;
      protected string gxTv_SdtSDTRetornoStatus_Servidor_Nomemaquina ;
      protected int gxTv_SdtSDTRetornoStatus_Servidor_Porta ;
      protected string gxTv_SdtSDTRetornoStatus_Servidor_Protocolo ;
      #endregion
   }
}
