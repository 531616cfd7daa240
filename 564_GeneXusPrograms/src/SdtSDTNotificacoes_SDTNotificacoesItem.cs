/*
 * Holds one notification item of six values, including a date-time, and exposes them to
 * XmlSerializer, SOAP and JSON. Most fields follow one pattern: a property whose setter stores the
 * value and calls SetDirty. The date-time is different. XML goes through
 * gxTpr_Notdatahora_Nullable, which turns DateTime.MinValue into a nil element and parses text
 * back, while code and ToJSON use the DateTime property. DateTime.MinValue therefore stands for
 * the empty date throughout.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTNotificacoesItem")]
   [XmlType(TypeName="SDTNotificacoesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNotificacoes_SDTNotificacoesItem : GxUserType
   {
      /// <summary>
      /// Only the description is set here. The date field already holds DateTime.MinValue, because
      /// that is the default of DateTime, so the result matches initialize.
      /// </summary>
      public SdtSDTNotificacoes_SDTNotificacoesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notdescricao = "";
      }

      public SdtSDTNotificacoes_SDTNotificacoesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static mapper never receives entries in this class, so the lookup returns null
      /// for every key; the table is built on the first call.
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
         AddObjectProperty("NotAcao", gxTpr_Notacao, false);
         // The date is turned into text with DateTimeUtil.TToC2 before it is added, while the
         // other five values are passed as typed.
         AddObjectProperty("NotDataHora", DateTimeUtil.TToC2( gxTpr_Notdatahora), false);
         AddObjectProperty("NotDescricao", gxTpr_Notdescricao, false);
         AddObjectProperty("NotEmpCodigo", gxTpr_Notempcodigo, false);
         AddObjectProperty("NotSequencial", gxTpr_Notsequencial, false);
         AddObjectProperty("NotStatus", gxTpr_Notstatus, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="NotAcao" )]
      [XmlElement(ElementName="NotAcao"  )]
      public short gxTpr_Notacao
      {
         get {
            return gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notacao ;
         }
         set {
            gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notacao = value;
            SetDirty("Notacao");
         }
      }

      /// <summary>
      /// This string property is the one XmlSerializer sees for NotDataHora, because the DateTime
      /// property below carries XmlIgnore. IsNullable makes a null value go out as an element
      /// marked nil instead of being left out.
      /// </summary>
      [SoapElement(ElementName="NotDataHora" )]
      [XmlElement(ElementName="NotDataHora" , IsNullable=true )]
      public string gxTpr_Notdatahora_Nullable
      {
         get {
            // MinValue stands for no date, so a never-set time is serialized as nil; any other
            // value is formatted through GxDatetimeString.
            if ( gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notdatahora == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notdatahora).value ;
         }
         set {
            // Parses incoming text with DateTimeUtil.CToT2 and writes the field directly, so,
            // unlike the DateTime property, this path does not call SetDirty.
            gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notdatahora = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so that NotDataHora is not written twice; this is the property
      /// that ToJSON and program code use.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Notdatahora
      {
         get {
            return gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notdatahora ;
         }
         set {
            gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notdatahora = value;
            SetDirty("Notdatahora");
         }
      }

      [SoapElement(ElementName="NotDescricao" )]
      [XmlElement(ElementName="NotDescricao"  )]
      public string gxTpr_Notdescricao
      {
         get {
            return gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notdescricao ;
         }
         set {
            gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notdescricao = value;
            SetDirty("Notdescricao");
         }
      }

      [SoapElement(ElementName="NotEmpCodigo" )]
      [XmlElement(ElementName="NotEmpCodigo"  )]
      public long gxTpr_Notempcodigo
      {
         get {
            return gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notempcodigo ;
         }
         set {
            gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notempcodigo = value;
            SetDirty("Notempcodigo");
         }
      }

      [SoapElement(ElementName="NotSequencial" )]
      [XmlElement(ElementName="NotSequencial"  )]
      public long gxTpr_Notsequencial
      {
         get {
            return gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notsequencial ;
         }
         set {
            gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notsequencial = value;
            SetDirty("Notsequencial");
         }
      }

      [SoapElement(ElementName="NotStatus" )]
      [XmlElement(ElementName="NotStatus"  )]
      public short gxTpr_Notstatus
      {
         get {
            return gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notstatus ;
         }
         set {
            gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notstatus = value;
            SetDirty("Notstatus");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the date to MinValue and the description to empty; the two short and two long
      /// fields keep their values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notdatahora = DateTime.MinValue;
         gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notdescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notacao ;
      protected DateTime gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notdatahora ;
      protected string gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notdescricao ;
      protected long gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notempcodigo ;
      protected long gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notsequencial ;
      protected short gxTv_SdtSDTNotificacoes_SDTNotificacoesItem_Notstatus ;
      #endregion
   }
}
