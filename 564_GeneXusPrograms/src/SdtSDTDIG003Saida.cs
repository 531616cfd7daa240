/*
 * Holds four values, a long CadRcpCodigo, a string EmpRuc, a bool Erro and a string MsgRetorno, as
 * a GxUserType that XmlSerializer, SOAP and the JSON writer all reach through the same gxTpr_
 * properties; XmlSerializerFormat tells WCF to use XmlSerializer for it. Either constructor leaves
 * both strings as empty text rather than null, and the context constructor stores the context
 * before initialize runs. Each setter stores the value and then calls SetDirty, and ToJSON writes
 * all four keys on every call.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG003Saida")]
   [XmlType(TypeName="SDTDIG003Saida" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG003Saida : GxUserType
   {
      public SdtSDTDIG003Saida( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG003Saida_Empruc = "";
         gxTv_SdtSDTDIG003Saida_Msgretorno = "";
      }

      public SdtSDTDIG003Saida( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and nothing in this class adds to it, so the lookup returns null for
      /// every key; the table is static, created on the first call and then shared by all
      /// instances.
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
         // The keys are written without any check, so a fresh instance sends CadRcpCodigo 0, Erro
         // false and empty text for EmpRuc and MsgRetorno.
         AddObjectProperty("CadRcpCodigo", gxTpr_Cadrcpcodigo, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("Erro", gxTpr_Erro, false);
         AddObjectProperty("MsgRetorno", gxTpr_Msgretorno, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CadRcpCodigo" )]
      [XmlElement(ElementName="CadRcpCodigo"  )]
      public long gxTpr_Cadrcpcodigo
      {
         get {
            return gxTv_SdtSDTDIG003Saida_Cadrcpcodigo ;
         }
         set {
            gxTv_SdtSDTDIG003Saida_Cadrcpcodigo = value;
            // SetDirty receives the spelling Cadrcpcodigo, while XML and JSON use CadRcpCodigo;
            // the two are separate strings, so a rename has to change both.
            SetDirty("Cadrcpcodigo");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTDIG003Saida_Empruc ;
         }
         set {
            gxTv_SdtSDTDIG003Saida_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="Erro" )]
      [XmlElement(ElementName="Erro"  )]
      public bool gxTpr_Erro
      {
         get {
            return gxTv_SdtSDTDIG003Saida_Erro ;
         }
         set {
            gxTv_SdtSDTDIG003Saida_Erro = value;
            SetDirty("Erro");
         }
      }

      [SoapElement(ElementName="MsgRetorno" )]
      [XmlElement(ElementName="MsgRetorno"  )]
      public string gxTpr_Msgretorno
      {
         get {
            return gxTv_SdtSDTDIG003Saida_Msgretorno ;
         }
         set {
            gxTv_SdtSDTDIG003Saida_Msgretorno = value;
            SetDirty("Msgretorno");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Repeats the empty-string defaults of the parameterless constructor; a new string field
      /// needs the same default in both places, or one of the two construction paths leaves it
      /// null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG003Saida_Empruc = "";
         gxTv_SdtSDTDIG003Saida_Msgretorno = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDIG003Saida_Cadrcpcodigo ;
      protected string gxTv_SdtSDTDIG003Saida_Empruc ;
      protected bool gxTv_SdtSDTDIG003Saida_Erro ;
      protected string gxTv_SdtSDTDIG003Saida_Msgretorno ;
      #endregion
   }
}
